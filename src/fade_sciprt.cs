/*
 * Drives the alpha of this object's shared MeshRenderer material toward 1 or 0, starting from
 * start_opacity applied in Start. Because sharedMaterial is written, every renderer using that
 * material changes together.
 */
using UnityEngine;

public class fade_sciprt : MonoBehaviour
{

   public float start_opacity;

   public bool fade_in;

   public bool fade_out;

   // Use this for initialization
   void Start()
   {

      gameObject.GetComponent<MeshRenderer>().sharedMaterial.color = new Color(gameObject.GetComponent<MeshRenderer>().sharedMaterial.color.r, gameObject.GetComponent<MeshRenderer>().sharedMaterial.color.g, gameObject.GetComponent<MeshRenderer>().sharedMaterial.color.b, start_opacity);

   }
   
   // Update is called once per frame
   void Update()
   {

      if (fade_out)
      {

         // At two units per second a full change from 0 to 1 takes half a second; at 60 fps each
         // frame adds about 0.033.
         start_opacity += 2f * Time.deltaTime;

         start_opacity = Mathf.Clamp(start_opacity, 0f, 1f);


         gameObject.GetComponent<MeshRenderer>().sharedMaterial.color = new Color(gameObject.GetComponent<MeshRenderer>().sharedMaterial.color.r, gameObject.GetComponent<MeshRenderer>().sharedMaterial.color.g, gameObject.GetComponent<MeshRenderer>().sharedMaterial.color.b, start_opacity);

      }

      if (fade_in)
      {

         start_opacity -= 2f * Time.deltaTime;

         start_opacity = Mathf.Clamp(start_opacity, 0f, 1f);
         
         gameObject.GetComponent<MeshRenderer>().sharedMaterial.color = new Color(gameObject.GetComponent<MeshRenderer>().sharedMaterial.color.r, gameObject.GetComponent<MeshRenderer>().sharedMaterial.color.g, gameObject.GetComponent<MeshRenderer>().sharedMaterial.color.b, start_opacity);

         // The exact zero test works because the clamp pins the value at 0, so fade_in clears
         // itself; fade_out has no such stop and keeps running at 1.
         if (start_opacity == 0)
         {

            fade_in = false;
         }
      }
   }
}
