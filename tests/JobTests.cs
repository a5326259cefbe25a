/*
 * Checks the example scene by building a Scene and stepping the stub frame loop with RunFrame,
 * asserting state between frames. Behaviours from earlier Scenes stay in the static list and keep
 * running, and the clock keeps its total across tests.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.MonoBehaviour;

// One class: the clock is static.
public class JobTests
{
   [Fact]
   public void fade_in_falls_to_0_and_fade_out_holds_at_1()
   {
      Scene scene = new();
      scene.fade.start_opacity = 0.5f;
      RunFrame(0.125f);
      Assert.Equal(0.5f, scene.shared.color.a);
      scene.click("fadein");
      RunFrame(0.125f);
      // Alpha is expected to fall 0.25 in 0.125 s, so the next 0.5 s would pass below 0 and the 1
      // s fade-out above 1; both stop at the bounds.
      Assert.Equal(0.25f, scene.shared.color.a);
      RunFrame(0.5f);
      Assert.Equal(0f, scene.shared.color.a);
      scene.fade.fade_out = true;
      RunFrame(1f);
      Assert.Equal(1f, scene.shared.color.a);
   }

   [Fact]
   public void fps_label_samples_every_half_second()
   {
      Scene scene = new();
      RunFrame(0.25f);
      RunFrame(0.125f);
      RunFrame(0.5f);
      // The frames last 0.25, 0.125 and 0.5 s; the expected 4 and 2 equal 1/0.25 and 1/0.5.
      Assert.Equal("FPS:4\nVersion: 1.0.0", scene.text.text);
      Assert.Equal(2, scene.text.GetComponent<fps_script>().FPS_);
   }

   [Fact]
   public void ship_pick_wraps_and_is_shown_at_the_next_start()
   {
      // On Unix .NET resolves ApplicationData from XDG_CONFIG_HOME, so PlayerPrefs files start in
      // an empty temporary folder.
      Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory().FullName);
      Scene scene = new();
      RunFrame(0.02f);
      scene.click("left");
      scene = new();
      RunFrame(0.02f);
      Assert.Same(scene.hero.ships[1], scene.hero.GetComponent<SpriteRenderer>().sprite);
      scene.click("right");
      Assert.Same(scene.hero.ships[0], scene.hero.GetComponent<SpriteRenderer>().sprite);
   }

   [Fact]
   public void panel_slides_in_on_button_and_leader_is_shown()
   {
      Scene scene = new();
      RunFrame(0.02f);
      Assert.Equal(new(2000, 320, -2), scene.rect.localPosition);
      StringWriter output = new();
      Console.SetOut(output);
      scene.click("leader");
      Assert.StartsWith("Leader\nSocial stand-in", output.ToString());
      RunFrame(0.02f);
      RunFrame(0.02f);
      Assert.Equal(new(1280, 320, -2), scene.rect.localPosition);
   }
}
