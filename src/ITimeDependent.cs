/*
 * Declares a contract that receives one float time value.
 */
using UnityEngine;

namespace TelneMex {
  public interface ITimeDependent {
    void SetTime(float time);
  }
}
