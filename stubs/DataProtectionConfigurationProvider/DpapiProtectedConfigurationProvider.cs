// Stand-in for Windows DPAPI's protected-configuration provider (System.Configuration.DpapiProtectedConfigurationProvider,
// registered as "DataProtectionConfigurationProvider"), which Mono lacks (its own throws NotSupportedException).
// It hands the work on to System.Security.Cryptography.ProtectedData: DPAPI itself on Windows; on Mono a key kept per user
// outside the configuration file (~/.config/.mono/keypairs), or per machine when useMachineProtection is true.
// The section is written as DPAPI writes it: <EncryptedData><CipherData><CipherValue>base64</CipherValue></CipherData></EncryptedData>.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Provider;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace DataProtectionConfigurationProvider
{
    public sealed class DpapiProtectedConfigurationProvider : ProtectedConfigurationProvider
    {
        bool useMachineProtection = true;
        byte[] keyEntropy;

        /// <summary>Reads the attributes of the provider's <c>add</c> element: useMachineProtection (default true, as DPAPI's) and keyEntropy.</summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            string machine = config["useMachineProtection"];
            if (!string.IsNullOrEmpty(machine))
            {
                bool value;
                if (!bool.TryParse(machine, out value))
                    throw new ProviderException("useMachineProtection must be true or false: " + machine);
                useMachineProtection = value;
            }
            string entropy = config["keyEntropy"];
            keyEntropy = string.IsNullOrEmpty(entropy) ? null : Encoding.Unicode.GetBytes(entropy);
            config.Remove("useMachineProtection");
            config.Remove("keyEntropy");
        }

        public bool UseMachineProtection
        {
            get { return useMachineProtection; }
        }

        DataProtectionScope Scope
        {
            get { return useMachineProtection ? DataProtectionScope.LocalMachine : DataProtectionScope.CurrentUser; }
        }

        /// <summary>The section's XML, encrypted, as an EncryptedData element.</summary>
        public override XmlNode Encrypt(XmlNode node)
        {
            if (node == null) throw new ArgumentNullException("node");
            XmlNode element = node is XmlDocument ? ((XmlDocument)node).DocumentElement : node;
            byte[] cipher = ProtectedData.Protect(Encoding.UTF8.GetBytes(element.OuterXml), keyEntropy, Scope);

            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            XmlElement encrypted = doc.CreateElement("EncryptedData");
            XmlElement cipherData = doc.CreateElement("CipherData");
            XmlElement cipherValue = doc.CreateElement("CipherValue");
            cipherValue.InnerText = Convert.ToBase64String(cipher, Base64FormattingOptions.InsertLineBreaks);
            cipherData.AppendChild(cipherValue);
            encrypted.AppendChild(cipherData);
            doc.AppendChild(encrypted);
            return doc.DocumentElement;
        }

        /// <summary>The section's XML back from an EncryptedData element (or a document holding one).</summary>
        public override XmlNode Decrypt(XmlNode encryptedNode)
        {
            if (encryptedNode == null) throw new ArgumentNullException("encryptedNode");
            XmlNode element = encryptedNode is XmlDocument ? ((XmlDocument)encryptedNode).DocumentElement : encryptedNode;
            if (element == null || element.NodeType != XmlNodeType.Element || element.Name != "EncryptedData")
                throw new ConfigurationErrorsException("The protected section must hold one EncryptedData element.");
            XmlNode cipherValue = element.SelectSingleNode("CipherData/CipherValue");
            if (cipherValue == null)
                throw new ConfigurationErrorsException("EncryptedData has no CipherData/CipherValue.");

            byte[] clear;
            try
            {
                clear = ProtectedData.Unprotect(Convert.FromBase64String(cipherValue.InnerText.Trim()), keyEntropy, Scope);
            }
            catch (Exception e)
            {
                if (e is FormatException || e is CryptographicException)
                    throw new ConfigurationErrorsException("The protected section cannot be decrypted with this " +
                        (useMachineProtection ? "machine" : "user") + "'s key: " + e.Message, e);
                throw;
            }

            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.LoadXml(Encoding.UTF8.GetString(clear));
            return doc.DocumentElement;
        }
    }
}
