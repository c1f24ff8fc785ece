/*
 * Button handler that swaps the current scene for the one named DogScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene1 : MonoBehaviour
{
   public void onClick()
   {
      SceneManager.LoadScene("DogScene");
   }
}
