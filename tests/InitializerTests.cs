/*
 * Runs Initializer as the player does, with Awake through AddComponent and then Start through
 * SendMessage. It then checks the window title "productName v.version", the maximized flag, the
 * Dashboard scene and a certificate callback that accepts only error-free connections.
 */
using System.Net;
using System.Net.Security;
using UASoftware.Native.WinApi;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace TelneMex.Tests
{
    public class InitializerTests
    {
        [Fact]
        public void StartTitlesTheWindowChecksCertificatesAndLoadsTheDashboard()
        {
            Application.productName = "Player";
            Application.version = "1.2";
            var gameObject = new GameObject();
            gameObject.AddComponent<Initializer>();
            gameObject.SendMessage("Start");

            var window = new UnityWindow();
            Assert.Equal("Player v.1.2", window.Title);
            Assert.True(window.IsMaximized);
            Assert.Equal("Dashboard", SceneManager.GetActiveScene().name);
            // The callback is static, so it stays set for any later test in this process.
            var callback = ServicePointManager.ServerCertificateValidationCallback;
            Assert.True(callback(null, null, null, SslPolicyErrors.None));
            Assert.False(callback(null, null, null, SslPolicyErrors.RemoteCertificateNameMismatch));
        }
    }
}
