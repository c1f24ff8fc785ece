// The start: plays the engine's part. It builds each loaded scene's objects, and reads lines
// from standard input: "Component method [number]" presses a button, "keys H V" runs a frame.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

// Hold the current scene's characters; each rebuild below replaces them, so a keys line always
// drives the newest pair.
GameObject scientist = null, zombie = null;
// Application.Quit only raises this event, so the handler prints quit and ends the process itself
// with code 0; otherwise a quit button would leave the loop reading.
Application.quitting += () =>
{
   Console.WriteLine("quit");
   Environment.Exit(0);
};
SceneManager.LoadScene("Mainmenu");
while (true)
{
   // A load destroyed the menu: build the new scene's objects.
   if (Object.FindObjectsOfType(typeof(playgame)).Length == 0)
   {
      GameObject menu = new GameObject();
      menu.AddComponent<playgame>();
      menu.AddComponent<LoadScene1>();
      menu.AddComponent<LoadScene2>();
      menu.AddComponent<LoadScene3>();
      menu.AddComponent<LoadScene4>();
      new GameObject().AddComponent<PlayerProgress>();
      // AddComponent runs only Awake, so Start is sent by hand to each character after
      // movementSpeed is set.
      scientist = new GameObject();
      scientist.AddComponent<Rigidbody2D>();
      scientist.AddComponent<ScientistMovement>().movementSpeed = 5;
      scientist.SendMessage("Start");
      zombie = new GameObject();
      zombie.AddComponent<Rigidbody2D>();
      zombie.AddComponent<ZombieMovement>().movementSpeed = 5;
      zombie.SendMessage("Start");
   }
   // Null means the end of input, which ends the loop and the program.
   string line = Console.ReadLine();
   if (line == null)
   {
      break;
   }
   string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
   if (words.Length == 3 && words[0] == "keys")
   {
      // Invariant culture makes 0.5 parse the same in every locale; a word that isn't a number
      // throws and stops the program.
      Input.axes["Horizontal"] = float.Parse(words[1], CultureInfo.InvariantCulture);
      Input.axes["Vertical"] = float.Parse(words[2], CultureInfo.InvariantCulture);
      foreach ((string name, GameObject character) in new[] { ("scientist", scientist), ("zombie", zombie) })
      {
         character.SendMessage("Update");
         Vector2 velocity = character.GetComponent<Rigidbody2D>().velocity;
         Console.WriteLine($"{name} velocity {velocity} angle {character.transform.eulerAngles.y}");
      }
      continue;
   }
   // The button is the first live MonoBehaviour whose type name is the first word. The method must
   // be public, declared on that very type, and take one parameter per extra word, so "playgame
   // onClick 20" calls onClick(20) and "LoadScene1 onClick" calls onClick().
   Object button = Object.FindObjectsOfType(typeof(MonoBehaviour))
      .FirstOrDefault(c => c.GetType().Name == words.FirstOrDefault());
   MethodInfo method = button?.GetType().GetMethod(words.ElementAtOrDefault(1) ?? "",
      BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
   if (method == null || method.GetParameters().Length != words.Length - 2)
   {
      Console.WriteLine("no such button: " + line);
      continue;
   }
   // Extra words are parsed as int. A void method returns null, and TrimEnd then drops the
   // trailing space, printing just "scene" and the name.
   object result = method.Invoke(button, words.Skip(2).Select(w => (object)int.Parse(w)).ToArray());
   Console.WriteLine($"scene {SceneManager.GetActiveScene().name} {result}".TrimEnd());
}
