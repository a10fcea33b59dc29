// Plays the Unity player's part: sets the player settings, starts the Initializer and prints what it did.
using System;
using TelneMex;
using UASoftware.Native.WinApi;
using UnityEngine;
using UnityEngine.SceneManagement;

Application.productName = args.Length > 0 ? args[0] : "Player";
Application.version = args.Length > 1 ? args[1] : "1.0";

var gameObject = new GameObject();
gameObject.AddComponent<Initializer>();
gameObject.SendMessage("Start");

var window = new UnityWindow();
Console.WriteLine($"Window title: {window.Title}, maximized: {window.IsMaximized}");
Console.WriteLine($"Active scene: {SceneManager.GetActiveScene().name}");
