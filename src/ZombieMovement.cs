/*
 * Uses the same input axes as the scientist with their sign flipped, so the Rigidbody2D moves
 * opposite to the pressed direction and turns to face where it actually goes.
 */
using UnityEngine;

public class ZombieMovement : MonoBehaviour {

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

      myRigidbody.velocity = new Vector2(-1 * moveVertical * movementSpeed, myRigidbody.velocity.y);
      myRigidbody.velocity = new Vector2(-1 * moveHorizontal * movementSpeed, myRigidbody.velocity.x);


      //Facing Right
      if (moveHorizontal < 0 && facingLeft)
      {
         transform.Rotate(0f, 180f, 0f);
         facingLeft = false;
      }
      //Facing left
      else if (moveHorizontal > 0 && !facingLeft)
      {
         transform.Rotate(0f, 180f, 0f);
         facingLeft = true;
      }
   }
}
