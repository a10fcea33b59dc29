/*
 * Builds a presentation's folder as persistentDataPath, then Presentations, then the name; for
 * "Deck" that is <persistentDataPath>/Presentations/Deck.
 */
using System.IO;
using UnityEngine;

namespace TelneMex.Presentations
{
    public static class PresentationManager
    {
        private const string PRESENTATIONS_FOLDER = "Presentations";

        public static string GetPresentationRootPath(string presentationName)
        {
            return Path.Combine(Application.persistentDataPath, PRESENTATIONS_FOLDER, presentationName);
        }
    }
}
