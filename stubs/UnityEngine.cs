// Plain stand-in for the Unity engine: what the scripts call, and its frame loop.
using System.Reflection;

namespace UnityEngine;

public record struct Color(float r, float g, float b, float a);

public record struct Vector3(float x, float y, float z)
{
   /// <summary>
   /// Unity clamps t to 0..1 in Vector3.Lerp; this stub does not.
   /// </summary>
   public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
}

public static class Mathf
{
   public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
   public static float Round(float f) => MathF.Round(f);
}

public static class Time
{
   public static float deltaTime;
}

public static class Application
{
   public static string version => typeof(Application).Assembly.GetName().Version.ToString(3);
}

public static class Debug
{
   public static void Log(object message) => Console.WriteLine(message);
}

public static class Social
{
   public static void ShowLeaderboardUI() => Console.WriteLine("Social stand-in: leaderboard screen asked for");
}

public static class PlayerPrefs
{
   static string path(string key) => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create) + "/PlayerPrefs." + key;
   public static int GetInt(string key) => File.Exists(path(key)) ? int.Parse(File.ReadAllText(path(key))) : 0;
   public static void SetInt(string key, int value) => File.WriteAllText(path(key), value.ToString());
}

/// <summary>
/// Unity gives every GameObject a Transform; this stub adds none, so transform is null unless one
/// was added.
/// </summary>
public class GameObject
{
   readonly List<Component> components = new();

   public T AddComponent<T>() where T : Component, new()
   {
      components.Add(new T { gameObject = this });
      return (T)components[^1];
   }

   public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component
{
   public GameObject gameObject;

   public Transform transform => GetComponent<Transform>();
   public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
   public Vector3 localPosition;
}

public class RectTransform : Transform { }

public class Material
{
   public Color color;
}

public class MeshRenderer : Component
{
   public Material sharedMaterial;
}

public class Sprite { }

public class SpriteRenderer : Component
{
   public Sprite sprite;
}

public class MonoBehaviour : Component
{
   static readonly List<MonoBehaviour> live = new();
   static double clock;
   bool started;
   string repeat;
   double due = double.MaxValue;
   float rate;

   public MonoBehaviour() => live.Add(this);
   public void InvokeRepeating(string methodName, float time, float repeatRate) => (repeat, due, rate) = (methodName, clock + time, repeatRate);
   /// <summary>
   /// Unity calls Start and Update at any access level and skips absent ones; this stub throws
   /// unless they exist and are non-public.
   /// </summary>
   void call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

   public static void RunFrame(float seconds)
   {
      Time.deltaTime = seconds;
      clock += seconds;
      live.ForEach(behaviour => behaviour.frame());
   }

   void frame()
   {
      if (!started)
      {
         started = true;
         call("Start");
      }
      call("Update");
      if (due <= clock)
      {
         due += rate;
         call(repeat);
      }
   }
}
