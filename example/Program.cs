// Plays the engine's part: see README.md.
using UnityEngine;
using UnityEngine.UI;

// Each input line is taken as a button name; the first pass clicks an empty name, which matches no
// case, so the starting state prints before any input.
Scene scene = new();
string line = "";
do
{
   scene.click(line);
   // Ten frames of 0.02 s advance the shared clock by 0.2 s for each input line.
   for (int frame = 0; frame < 10; frame++)
   {
      MonoBehaviour.RunFrame(0.02f);
   }
   // Line breaks in the label become spaces so each state prints as one console line.
   Console.WriteLine($"ship {scene.hero.select} alpha {scene.shared.color.a} x {scene.rect.localPosition.x} {scene.text.text.Replace('\n', ' ')}");
}
while ((line = Console.ReadLine()) != null);

public class Scene
{
   public Material shared = new() { color = new(0, 0, 0, 1) };
   public fade_sciprt fade;
   public Text text;
   public hero_ship hero;
   public RectTransform rect;
   public leaderboard_scriptr board;

   public Scene()
   {
      // Only panel gets a Transform, as its RectTransform, so transform is null for components on
      // the other three objects.
      GameObject quad = new(), label = new(), ship = new(), panel = new();
      quad.AddComponent<MeshRenderer>().sharedMaterial = shared;
      fade = quad.AddComponent<fade_sciprt>();
      fade.start_opacity = 1;
      text = label.AddComponent<Text>();
      label.AddComponent<fps_script>();
      ship.AddComponent<SpriteRenderer>();
      hero = ship.AddComponent<hero_ship>();
      hero.ships = new[] { new Sprite(), new Sprite() };
      rect = panel.AddComponent<RectTransform>();
      board = panel.AddComponent<leaderboard_scriptr>();
   }

   public void click(string button)
   {
      switch (button)
      {
         case "left": hero.left_(); break;
         case "right": hero.right_(); break;
         case "leader": board.button_ = true; board.show_leader(); break;
         case "fadein": fade.fade_in = true; fade.fade_out = false; break;
         case "fadeout": fade.fade_out = true; fade.fade_in = false; break;
      }
   }
}
