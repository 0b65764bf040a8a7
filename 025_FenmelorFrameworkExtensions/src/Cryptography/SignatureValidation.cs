/*
 * Reports three things about a file: whether it carries an Authenticode signature, whether its
 * signing certificate builds a chain the system trusts, and whether its signer matches the
 * certificate of this library's own assembly. GetSigner turns a CryptographicException into null,
 * and GetSignatureTrustInfo reads that null as an unsigned file. The library's own signer is read
 * once, on first use, through a Lazy.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Fenmelor.FrameworkExtensions.Cryptography
{
    public sealed class SignatureTrustInfo
    {
        public SignatureTrustInfo(bool isSigned, bool isTrustedByWindows, bool isSignedByUntis)
        {
            IsSigned = isSigned;
            IsTrustedByWindows = isTrustedByWindows;
            IsSignedByUntis = isSignedByUntis;
        }

        /// <summary>
        /// The file carries an Authenticode signature.
        /// </summary>
        public bool IsSigned { get; }

        /// <summary>
        /// The signing certificate chains up to a root the system trusts.
        /// </summary>
        public bool IsTrustedByWindows { get; }

        /// <summary>
        /// The file is signed by the same publisher as this library.
        /// </summary>
        public bool IsSignedByUntis { get; }
    }

    public static class SignatureValidation
    {
        /// <summary>
        /// If the library's own assembly is unsigned, this value is null and no file counts as the
        /// same publisher.
        /// </summary>
        private static readonly Lazy<X509Certificate> OwnSigner =
            new Lazy<X509Certificate>(() => GetSigner(typeof(SignatureValidation).Assembly.Location));

        /// <exception cref="FileNotFoundException">The file does not exist.</exception>
        public static SignatureTrustInfo GetSignatureTrustInfo(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("No file to check the signature of.", path);
            }
            var signer = GetSigner(path);
            if (signer == null)
            {
                return new SignatureTrustInfo(false, false, false);
            }
            bool trusted;
            using (var chain = new X509Chain())
            {
                // Build returns false when no trusted chain is found; the file is then reported as
                // signed but untrusted.
                trusted = chain.Build(new X509Certificate2(signer));
            }
            // Only the subject and issuer names are compared, not the certificates themselves, so
            // another certificate with the same names also matches.
            bool ownPublisher = OwnSigner.Value != null && OwnSigner.Value.Subject == signer.Subject
                && OwnSigner.Value.Issuer == signer.Issuer;
            return new SignatureTrustInfo(true, trusted, ownPublisher);
        }

        private static X509Certificate GetSigner(string path)
        {
            try
            {
                return X509Certificate.CreateFromSignedFile(path);
            }
            catch (CryptographicException)
            {
                return null;
            }
        }
    }
}
