/*
 * Maps an integer sent by a UI button to a scene load or to quitting the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

//Script to start the game with each button
public class playgame : MonoBehaviour {

   private GameObject playerdatastuff;
   private string data;

   /// <summary>
   /// Each button passes its own number, and the first matching branch acts. A value with no
   /// branch, such as 13 or 21, keeps the current scene.
   /// </summary>
   public void onClick(int number)
   {
      if (number == 0)
      {
         // Loading by name needs the scene listed in the build settings.
         SceneManager.LoadScene("Mainmenu");
      }
      else if (number == 1)
      {
         SceneManager.LoadScene("Lab");
      }
      else if (number == 2)
      {
         SceneManager.LoadScene("Credits");
      }
      else if (number == 3)
      {
         // Quit ends a built player, but in the editor it does not stop play mode.
         Application.Quit();
      }
      else if (number == 4)
      {
         SceneManager.LoadScene("Background");
      }
      else if (number == 5)
      {
         SceneManager.LoadScene("Background2");
      }
      else if (number == 6)
      {
         // Values 6 and 8 load the same scenes as LoadScene1 and LoadScene3.
         SceneManager.LoadScene("DogScene");
      }
      else if (number == 7)
      {
         SceneManager.LoadScene("LoseScene");
      }
      else if (number == 8)
      {
         SceneManager.LoadScene("RobotScene");
      }
      else if (number == 9)
      {
         SceneManager.LoadScene("ZombieScene");
      }
      else if (number == 10)
      {
         SceneManager.LoadScene("Lab2");
      }
      else if (number == 11)
      {
         SceneManager.LoadScene("Lab3");
      }
      else if (number == 12)
      {
         SceneManager.LoadScene("Lab4");
      }
       else if (number == 14)
      {
         SceneManager.LoadScene("Lab5");
      }
       else if (number == 15)
      {
         SceneManager.LoadScene("Window");
      }
       else if (number == 16)
      {
         SceneManager.LoadScene("WindowZombies");
      }
       else if (number == 17)
      {
         SceneManager.LoadScene("WindowRobots");
      }
       else if (number == 18)
      {
         SceneManager.LoadScene("WindowDragons");
      }
       else if (number == 19)
      {
         SceneManager.LoadScene("WindowCracked");
      }
       else if (number == 20)
      {
         SceneManager.LoadScene("DestroyTimeMachineEnding");
      }
    }
    


}
