/*
 * Unity startup component: Awake installs a process-wide TLS certificate check and sets the window
 * title to the product name and version, then maximizes the window. Start, which Unity runs after
 * Awake, initializes performance management, creates the Vimeo and Wistia objects, confirms that
 * presentation, font and window services respond, and then loads the Dashboard scene.
 */
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using TelneMex.Presentations;
using TelneMex.Utils.WindowManager;
using TelneMex.Vimeo;
using TelneMex.Wistia;
using JetBrains.Annotations;
using UASoftware.Native;
using UASoftware.Native.WinApi;
using UnityEngine;

namespace TelneMex
{
    public class Initializer : MonoBehaviour
    {
        [UsedImplicitly]
        private VimeoContainer _vimeoContainer;
        [UsedImplicitly]
        private WistiaController _wistiaController;

        private void Awake()
        {
            // Applies to every connection made through ServicePointManager in the process, not
            // only the ones this component starts.
            ServicePointManager.ServerCertificateValidationCallback = TrustCertificate;
            // For product "App" and version "1.2" the title becomes "App v.1.2".
            var title = Application.productName + " v." + Application.version;
            IWindow window = new UnityWindow { Title = title };
            window.Maximize();
        }

        private void Start()
        {
            PerformanceManager.Initialize();
            
            _vimeoContainer = new VimeoContainer();
            if (_vimeoContainer == null) throw new System.InvalidOperationException("_vimeoContainer == null");
            
            _wistiaController = new WistiaController();
            if (_wistiaController == null) throw new System.InvalidOperationException("_wistiaController == null");
            
            if (PresentationManager.GetPresentationRootPath("default") == null) throw new System.InvalidOperationException("PresentationManager.Singleton == null");
            if (FontManager.Singleton == null) throw new System.InvalidOperationException("FontManager.Singleton == null");
            if (WindowManager.Singleton == null) throw new System.InvalidOperationException("WindowManager.Singleton == null");
            
            // Reached only when no check above threw, so a failed check leaves the Dashboard
            // unloaded.
            Loader.Instance.LoadScene("Dashboard");
        }
     
        /// <summary>
        /// Accepts a server certificate only when validation reported no policy errors; a name
        /// mismatch, chain error or missing certificate rejects it.
        /// </summary>
        static bool TrustCertificate(object sender, X509Certificate x509Certificate, X509Chain x509Chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
