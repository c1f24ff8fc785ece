/*
 * Drives the object's Rigidbody2D each frame from the Horizontal and Vertical input axes, scaled
 * by movementSpeed, and turns it to face the way horizontal input points. Start caches the
 * rigidbody before the first Update uses it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScientistMovement : MonoBehaviour
{

   private Rigidbody2D myRigidbody;
   public float movementSpeed;
   private bool facingLeft;


   // Use this for initialization
   void Start()
   {
      facingLeft = true;
      myRigidbody = GetComponent<Rigidbody2D>();
   }

   // Update is called once per frame
   void Update()
   {
      float moveHorizontal = Input.GetAxis("Horizontal");
      float moveVertical = Input.GetAxis("Vertical");

      myRigidbody.velocity = new Vector2(moveVertical * movementSpeed, myRigidbody.velocity.y);
      myRigidbody.velocity = new Vector2(moveHorizontal * movementSpeed, myRigidbody.velocity.x);


      //Facing Right
      if (moveHorizontal > 0 && facingLeft)
      {
         transform.Rotate(0f, 180f, 0f);
         facingLeft = false;
      }
      //Facing left
      else if (moveHorizontal < 0 && !facingLeft)
      {
         transform.Rotate(0f, 180f, 0f);
         facingLeft = true;
      }
   }
}
