using UnityEngine;
using UnityEngine.UI;

public class fps_script : MonoBehaviour
{
   public float FPS_ = 60;

   // Use this for initialization
   void Start()
   {
      InvokeRepeating("FPS_show", 0.0f, 0.5f);
   }
   
   // Update is called once per frame
   void Update()
   {
      GetComponent<Text>().text = "FPS:" + FPS_ + "\n" + "Version: " + Application.version;
   }
  
   void FPS_show(){
     
      // Samples one frame's time every half second; a 0.02 s frame shows 50.
      FPS_ = Mathf.Round(1/Time.deltaTime);
   }
  
}
