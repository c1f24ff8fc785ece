/*
 * Button handler that swaps the current scene for the one named RobotScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene3 : MonoBehaviour
{
   public void onClick()
   {
      SceneManager.LoadScene("RobotScene");
   }
}
