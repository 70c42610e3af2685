/*
 * Adds or removes a second layer of encryption on secret values inside an XML configuration that
 * is itself stored AES-encrypted with the default key. Each public method unwraps the whole string
 * and walks every element. It picks the elements whose name and parent shape match an entry from
 * ConfigurationHelpers.GetEncryptedElementNames, transforms their values with the caller's key,
 * and wraps the result again. A sibling Encryption element on the parent records whether values
 * are currently encrypted, so decryption only touches values marked true.
 */
using Ixnoria.Common.Configuration.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;

using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.Serialization;

using Ixnoria.Common.Configuration;

namespace Ixnoria.Launcher.Core.Configuration
{
    internal static class PasswordsEncrypter
    {
        private readonly static string _encryptionNode = "Encryption";
        public static string GetConfigurationWithEncryptedPasswords(string configuration, string encryptionKey)
        {
            if (string.IsNullOrEmpty(configuration))
            {
                return configuration;
            }
            // Unwraps the outer layer, encrypts the matching values with encryptionKey, then wraps
            // again. If the unwrapped text is not valid XML, XDocument.Parse throws, and nothing
            // here catches it.
            var plainConfig = Encrypt(AesEncryptor.Default.Decrypt(configuration), encryptionKey);
            return AesEncryptor.Default.Encrypt(plainConfig);
        }

        public static string GetConfigurationWithDecryptedPasswords(string configuration, string encryptionKey)
        {
            if (string.IsNullOrEmpty(configuration))
            {
                return configuration;
            }
            var plainConfig = AesEncryptor.Default.Decrypt(configuration);
            string decryptedConfig;
            try
            {
                // A failure with the key as given is not final: a second attempt uses the
                // lower-cased key, and only when that also throws is the failure reported.
                decryptedConfig = Decrypt(plainConfig, encryptionKey);
            }
            catch
            {
                try
                {
                    decryptedConfig = Decrypt(plainConfig, encryptionKey.ToLower());
                }
                catch 
                {
                    // The handler runs on a background task that is not awaited, so the method
                    // returns null at once and callers must treat null as a failed decryption.
                    Task.Run(async () => {
                        await ConfigurationDecryptionError?.Invoke($"Hasło: {encryptionKey}");
                    });
                    return null;
                }
            }
            // The result is wrapped with the default key again, so callers get back the same outer
            // format they passed in.
            return AesEncryptor.Default.Encrypt(decryptedConfig);
        }

        /// <summary>
        /// Static event shared by all callers; each subscriber receives a message string built from
        /// the key and returns a task.
        /// </summary>
        public static event Func<string, Task> ConfigurationDecryptionError;

        private static string Encrypt(string plainConfig, string key)
        {
            if (string.IsNullOrEmpty(plainConfig))
            {
                return plainConfig;
            }
            var configuration = XDocument.Parse(plainConfig);
            foreach (var element in configuration.Descendants())
            {
                if (IsElementToEncryption(element))
                {
                    element.Value = AesEncryptor.Default.Encrypt(element.Value, key);

                    // The marker sits on the parent, so one marker covers every matching sibling
                    // under that parent.
                    if (element.Parent.Element(_encryptionNode) == null)
                    {
                        element.Parent.Add(new XElement(_encryptionNode));
                    }
                    // Decrypt reads the marker in either case.
                    element.Parent.Element(_encryptionNode).Value = "true";
                }
            }
            return configuration.ToString();
        }

        private static string Decrypt(string plainConfig, string key)
        {
            if (string.IsNullOrEmpty(plainConfig))
            {
                return plainConfig;
            }
            var configuration = XDocument.Parse(plainConfig);
            foreach (var element in configuration.Descendants())
            {
                if (IsElementToEncryption(element)) 
                {
                    // A missing marker is added as false, so an unmarked value is treated as plain
                    // text and left unchanged.
                    if (element.Parent.Element(_encryptionNode) == null)
                    {
                        element.Parent.Add(new XElement(_encryptionNode));
                        element.Parent.Element(_encryptionNode).Value = "false";
                    }
                    // The check ignores case, so both true and True count; after decrypting, the
                    // marker is reset to false so a repeated pass does not decrypt the value
                    // twice.
                    if (string.Equals(element.Parent.Element(_encryptionNode).Value, "True", StringComparison.OrdinalIgnoreCase))
                    {
                        element.Value = AesEncryptor.Default.Decrypt(element.Value, key);
                        element.Parent.Element(_encryptionNode).Value = "false";
                    }
                }
            }
            return configuration.ToString();
        }

        private static bool IsElementToEncryption(XElement element)
        {
            // Root elements have no parent to hold a marker or to match a type, so they are never
            // selected.
            if(element?.Parent == null || !IsEncryptionElement(element))
            {
                return false;
            }
            return true;
        }

        private static bool IsEncryptionElement(XElement element)
        {
            var encryptedElements = ConfigurationHelpers.GetEncryptedElementNames().ToList();
            XElement parent = element.Parent;

            foreach (var encryptedElement in encryptedElements)
            {
                // The parent must deserialize as the entry's ParentType and the child name must
                // equal ElementName; either condition alone does not select the element.
                if (CanParseToType(parent, encryptedElement.ParentType))
                {
                    if (element.Name == encryptedElement.ElementName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private static bool CanParseToType(XElement xmlElement, Type targetType)
        {
            XName tempName = xmlElement.Name;
            // Renamed temporarily so the serializer sees the root name it expects for targetType;
            // any exception, including one from the name check, counts as no match.
            xmlElement.Name = targetType.Name;
            var xmlString = xmlElement.ToString();
            var canSerialize = false;
            try
            {
                var obj =  XmlSerialization.Default.Deserialize(xmlString, targetType);
                if(CheckPropertiesNames(obj, xmlElement))
                {
                    canSerialize = true;
                }
            }
            catch
            {
                canSerialize = false;
            }
            // Restores the original name before returning, because the element belongs to the
            // caller's live document, which is later turned back into a string.
            xmlElement.Name = tempName;
            return canSerialize;
        }

        private static bool CheckPropertiesNames(object obj, XElement xmlElement)
        {
            List<string> propertieNames = new List<string>();
            var properties = obj.GetType().GetProperties();
            foreach (var property in properties)
            {
                var xmlElementProperty = (XmlElementAttribute)Attribute.GetCustomAttribute(property, typeof(XmlElementAttribute));
                if (xmlElementProperty != null)
                {
                    propertieNames.Add(xmlElementProperty.ElementName);
                }
            }
            // Only properties marked with XmlElementAttribute contribute names, and every child of
            // the parent except the Encryption marker must be among them; for example, children
            // Host and Password pass only if both names appear in those attributes, and a parent
            // with no children passes.
            return xmlElement.Elements()
                .Select(e => e.Name.ToString())
                .Where(n => n != _encryptionNode)
                .All(e => propertieNames.Contains(e));
        }
    }
}
