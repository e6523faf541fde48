/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace CyvoVel
{
    class TCCertificateManager
    {
        public TCCertificateManager()
        { }
    }
}
