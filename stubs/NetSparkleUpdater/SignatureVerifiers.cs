// Stand-in for NetSparkleUpdater, which NuGet does not serve here: the DSA check of downloads.
using NetSparkleUpdater.Enums;
using NetSparkleUpdater.Interfaces;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NetSparkleUpdater.SignatureVerifiers
{
    /// <summary>
    /// Verifies a file's Base64 DSA (SHA-1) signature against a public key given as Base64 of its
    /// XML form, or read in that form from publicKeyFile.
    /// </summary>
    public class DSAChecker : ISignatureVerifier
    {
        private readonly DSACryptoServiceProvider m_PublicKey = new DSACryptoServiceProvider();

        public DSAChecker(SecurityMode mode, string publicKey, string publicKeyFile)
        {
            m_PublicKey.FromXmlString(Encoding.UTF8.GetString(Convert.FromBase64String(publicKey ?? File.ReadAllText(publicKeyFile))));
        }

        public bool VerifySignatureOfFile(string signature, string binaryPath)
        {
            return !string.IsNullOrEmpty(signature) && m_PublicKey.VerifyData(File.ReadAllBytes(binaryPath), Convert.FromBase64String(signature));
        }
    }
}
