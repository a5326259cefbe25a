/*
 * Parks this panel off-screen at x 2000, then, while button_ is true, moves it a fifth of the
 * remaining distance toward x 0 each frame; show_leader opens the platform leaderboard screen.
 */
using UnityEngine;


public class leaderboard_scriptr : MonoBehaviour
{

   public bool button_;

   // Use this for initialization
   void Start()
   {
   
      transform.GetComponent<RectTransform>().localPosition = new Vector3(2000, 320, -2);
      
   }
   
   // Update is called once per frame
   void Update()
   {

      if (button_)
      {

         RectTransform rect_tff = gameObject.GetComponent<RectTransform>();

         rect_tff.localPosition = Vector3.Lerp(rect_tff.localPosition, new Vector3(0, 320, -2), 0.2f);

      }
   }

   public void show_leader(){

      Debug.Log("Leader");

      Social.ShowLeaderboardUI();
   }

 
}
