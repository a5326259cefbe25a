/*
 * Switches the displayed ship between two sprites and keeps the choice in PlayerPrefs under
 * "ship"; drawing also saves the index.
 */
using UnityEngine;

public class hero_ship : MonoBehaviour
{
   public int select;

   public Sprite[] ships = new Sprite[2];

   // Use this for initialization
   void Start()
   {

      select = PlayerPrefs.GetInt("ship");
      draw_ship();
   }
   
   // Update is called once per frame
   void Update()
   {
   
   }

   public void left_()
   {

      select--;

      if (select < 0)
      {

         // Stepping below 0 wraps to 1, so stepping only reaches indices 0 and 1.
         select = 1;
      }
      draw_ship();
   }

   public void right_()
   {

      select++;

      if (select > 1)
      {

         select = 0;
      }
      draw_ship();

      

   }

   void draw_ship()
   {

      PlayerPrefs.SetInt("ship", select);

      GetComponent<SpriteRenderer>().sprite = ships[select];

   }

  
}
