// A plain stand-in for the Unity engine, which these machines lack: only the members that the
// game's scripts, the example and the tests call. Scenes are names; nothing is drawn or read
// from the keys.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
   public class Object
   {
      internal static readonly List<GameObject> live = new List<GameObject>();

      public static void DontDestroyOnLoad(Object target)
      {
         ((target as Component)?.gameObject ?? (GameObject)target).kept = true;
      }

      public static Object[] FindObjectsOfType(Type type)
      {
         return live.SelectMany(g => g.components).Where(type.IsInstanceOfType).ToArray();
      }

      /// <summary>
      /// Removes the object at once, unlike Unity, which destroys it after the current frame;
      /// passing a component throws here, where Unity destroys just that component.
      /// </summary>
      public static void Destroy(Object target)
      {
         live.Remove((GameObject)target);
      }
   }

   public class Component : Object
   {
      public GameObject gameObject { get; internal set; }
      public Transform transform => gameObject.transform;
      public T GetComponent<T>() => gameObject.GetComponent<T>();
   }

   public class MonoBehaviour : Component
   {
   }

   public class GameObject : Object
   {
      internal readonly List<Component> components = new List<Component>();
      internal bool kept;
      public Transform transform { get; } = new Transform();

      public GameObject()
      {
         live.Add(this);
      }

      public T AddComponent<T>() where T : Component, new()
      {
         T component = new T { gameObject = this };
         components.Add(component);
         Send(component, "Awake");
         return component;
      }

      public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

      public void SendMessage(string methodName)
      {
         // A missing method is ignored here, while Unity's SendMessage logs an error when no
         // component receives it.
         components.ToList().ForEach(c => Send(c, methodName));
      }

      static void Send(Component component, string methodName)
      {
         BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
         component.GetType().GetMethod(methodName, flags, Type.EmptyTypes)?.Invoke(component, null);
      }
   }

   public class Transform
   {
      public Vector3 eulerAngles;

      public void Rotate(float xAngle, float yAngle, float zAngle)
      {
         Vector3 e = eulerAngles;
         eulerAngles = new Vector3((e.x + xAngle) % 360, (e.y + yAngle) % 360, (e.z + zAngle) % 360);
      }
   }

   public class Rigidbody2D : Component
   {
      public Vector2 velocity;
   }

   public struct Vector2
   {
      public float x, y;

      public Vector2(float x, float y)
      {
         this.x = x;
         this.y = y;
      }

      // Adding 0 turns -0 into 0, so that a still axis prints as 0.0.
      public override string ToString() =>
         string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", x + 0f, y + 0f);
   }

   public struct Vector3
   {
      public float x, y, z;

      public Vector3(float x, float y, float z)
      {
         this.x = x;
         this.y = y;
         this.z = z;
      }
   }

   public static class Input
   {
      // Unity reads the keys; here the host sets each axis. The one member that Unity lacks.
      public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

      /// <summary>
      /// An unset axis gives 0 here, while Unity throws for an axis that isn't set up.
      /// </summary>
      public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
   }

   public static class Application
   {
      public static event Action quitting;

      public static void Quit() => quitting?.Invoke();
   }
}

namespace UnityEngine.SceneManagement
{
   public struct Scene
   {
      public string name;
   }

   public static class SceneManager
   {
      static Scene active;

      public static Scene GetActiveScene() => active;

      public static void LoadScene(string sceneName)
      {
         Object.live.RemoveAll(g => !g.kept);
         active.name = sceneName;
      }
   }
}
