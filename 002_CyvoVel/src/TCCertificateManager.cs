using OpenSSL.X509;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using OpenSSL.Core;
using OpenSSL.Crypto;

namespace CyvoVel
{
    /// <summary>
    /// Holds no state and does nothing beyond construction.
    /// </summary>
    class TCCertificateManager
    {
        public TCCertificateManager()
        { }
    }
}
