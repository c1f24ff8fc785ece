/*
 * Button handler that swaps the current scene for the one named LoseScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene4 : MonoBehaviour
{
   public void onClick()
   {
      SceneManager.LoadScene("LoseScene");
   }
}
