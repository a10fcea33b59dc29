/*
 * Declares a contract that exposes audio as string-keyed ITrack pairs.
 */
using System.Collections.Generic;
using TelneMex.Models.Track;

namespace TelneMex {
  public interface IContainAudio {
    IEnumerable<KeyValuePair<string, ITrack>> GetAudio();
  }
}
