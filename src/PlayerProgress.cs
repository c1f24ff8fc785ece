/*
 * Holds two integers, each starting at 1, behind getter and setter pairs, and keeps them alive
 * across scene loads.
 */
using UnityEngine;

public class PlayerProgress : MonoBehaviour
{
   private int Pathnumber = 1;
   private int Futurenumber = 1;


   public void SetPathnumber(int path)
   {
      Pathnumber = path;
   }

   public int GetPathnumber()
   {
      return Pathnumber;
   }


   public void SetFuturenumber(int future)
   {
      Futurenumber = future;
   }

   public int GetFuturenumber()
   {
      return Futurenumber;
   }

   private void Awake()
   {
      DontDestroyOnLoad(this);
      // When a copy already exists, this newer one destroys its GameObject, leaving one holder.
      if (FindObjectsOfType(GetType()).Length > 1)
      {
         Destroy(gameObject);
      }
   }
}
