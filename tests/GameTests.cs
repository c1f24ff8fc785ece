/*
 * Checks the menu buttons, the scene buttons, PlayerProgress and both movement scripts by building
 * their objects directly and calling their public methods. Make gives each component its own new
 * object, so Awake has already run when a test uses it. Scene reads the active scene's name after
 * a button. Frame sets both axes, sends Update once, and returns the x and y velocity with the y
 * angle.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is static, so these run one at a time, as xunit runs one class.
public class GameTests
{
   static T Make<T>() where T : Component, new()
   {
      return new GameObject().AddComponent<T>();
   }

   static string Scene()
   {
      return SceneManager.GetActiveScene().name;
   }

   static (float, float, float) Frame(GameObject character, float horizontal, float vertical)
   {
      Input.axes["Horizontal"] = horizontal;
      Input.axes["Vertical"] = vertical;
      character.SendMessage("Update");
      Vector2 velocity = character.GetComponent<Rigidbody2D>().velocity;
      return (velocity.x, velocity.y, character.transform.eulerAngles.y);
   }

   [Fact]
   public void MenuButtonLoadsTheNumberedScene()
   {
      Make<playgame>().onClick(20);
      Assert.Equal("DestroyTimeMachineEnding", Scene());
   }

   [Fact]
   public void MenuButtonThirteenAndUnlistedDoNothingWhileThreeQuits()
   {
      playgame menu = Make<playgame>();
      // Button 0 should leave the scene at Mainmenu, and the final assertion checks that 13, 21
      // and 3 didn't change it.
      menu.onClick(0);
      bool quit = false;
      Application.quitting += () => quit = true;
      menu.onClick(13);
      menu.onClick(21);
      Assert.False(quit);
      menu.onClick(3);
      Assert.True(quit);
      Assert.Equal("Mainmenu", Scene());
   }

   [Fact]
   public void SceneButtonsLoadTheirScenes()
   {
      Make<LoadScene1>().onClick();
      Assert.Equal("DogScene", Scene());
      Make<LoadScene2>().onClick();
      Assert.Equal("DitchScene", Scene());
      Make<LoadScene3>().onClick();
      Assert.Equal("RobotScene", Scene());
      Make<LoadScene4>().onClick();
      Assert.Equal("LoseScene", Scene());
   }

   [Fact]
   public void ProgressOutlivesLoadsAndASecondCopyDestroysItself()
   {
      PlayerProgress progress = Make<PlayerProgress>();
      Assert.Equal(1, progress.GetPathnumber());
      progress.SetPathnumber(3);
      progress.SetFuturenumber(2);
      // The load drops every object not marked kept, so progress is still found afterwards only if
      // it was marked. The second Make runs the new copy's Awake, after which a single instance
      // must remain.
      SceneManager.LoadScene("Lab");
      Make<PlayerProgress>();
      Assert.Same(progress, Assert.Single(Object.FindObjectsOfType(typeof(PlayerProgress))));
      Assert.Equal(3, progress.GetPathnumber());
      Assert.Equal(2, progress.GetFuturenumber());
   }

   [Fact]
   public void ScientistMovesWithTheKeysAndTurnsOncePerChange()
   {
      GameObject scientist = new GameObject();
      scientist.AddComponent<Rigidbody2D>();
      scientist.AddComponent<ScientistMovement>().movementSpeed = 5;
      scientist.SendMessage("Start");
      // The expected velocity is axis times movementSpeed: 1 × 5 = 5 and 0.5 × 5 = 2.5. On the
      // second frame the angle stays 180 because the horizontal direction hasn't changed.
      Assert.Equal((5, 2.5f, 180), Frame(scientist, 1, 0.5f));
      Assert.Equal((5, 0, 180), Frame(scientist, 1, 0));
      Assert.Equal((-5, 0, 0), Frame(scientist, -1, 0));
   }

   [Fact]
   public void ZombieMovesOppositeAndTurnsOncePerChange()
   {
      GameObject zombie = new GameObject();
      zombie.AddComponent<Rigidbody2D>();
      zombie.AddComponent<ZombieMovement>().movementSpeed = 5;
      zombie.SendMessage("Start");
      // The zombie's velocity is the negated product, -5 and -2.5; repeating -1 keeps the angle at
      // 180.
      Assert.Equal((-5, -2.5f, 0), Frame(zombie, 1, 0.5f));
      Assert.Equal((5, 0, 180), Frame(zombie, -1, 0));
      Assert.Equal((5, 0, 180), Frame(zombie, -1, 0));
      Assert.Equal((-5, 0, 0), Frame(zombie, 1, 0));
   }
}
