/*
 * Turns a failed integration result into platform error records and sends them to a communications
 * service in one create request. CreateResultErrorMessages builds a sentence group code and lets
 * CalculateSentenceCodes load an IResultMessages implementation and collect its messages. It then
 * maps each message to an error entry for the item. A sentence code may be replaced by the SHA-1
 * hex digest of a text, which is rehashed with a configured prefix when the collision XML in the
 * settings lists that digest. The collision map is parsed once per instance and reused on later
 * calls, even when those calls pass different settings.
 */
using ExternalIntegration.InterfaceIntegrationResult.v1;
using ExternalIntegration.InterfaceModule;
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Security.Cryptography;

namespace ExternalIntegration.IntegrationResultLib.Helpers
{
    public class ResultMessagesHelper
    {
        /// <summary>
        /// Maps a colliding digest to a format string used to rehash it; loaded lazily from the
        /// collision XML.
        /// </summary>
        private Dictionary<string, string> collisionDictionary;
        /// <summary>
        /// Messages from the last CalculateSentenceCodes call; rebuilt on each call.
        /// </summary>
        private List<ResultMessage> resultMessageList;
        /// <summary>
        /// Entries sent by the last failing call; replaced each time a failed result is handled.
        /// </summary>
        private CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract> errorMessages;


        /// <summary>
        /// creates platform external item integration errors entries for the integrationResult entries
        /// </summary>
        public void CreateResultErrorMessages(IIntegrationResultHandlerIntegrationResult integrationResult, string marketplaceLocation)
        {
            // A successful integration produces no entries and makes no service call.
            if (!integrationResult.Integration.Success)
            {
                errorMessages = new CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract>();

                // For an IntegrationName of "Foo" this gives
                // "Marketplace.ExternalIntegration.Foo".
                string sentenceGroupCode = string.Format("Marketplace.ExternalIntegration.{0}",integrationResult.Item.IntegrationName);

                CalculateSentenceCodes(sentenceGroupCode, integrationResult);

                // The list is empty when no implementation could be created or when it returned no
                // messages; one generic entry is then added, with no ErrorMessage and no group
                // prefix.
                if (resultMessageList == null || resultMessageList.Count == 0)
                {
                    //in case no sentences could be calculated (either because no interface exists or because the implementation is corrupt)
                    //then a generic error will be added to the item
                    PlatformExternalItemIntegrationErrorsCreateDataContract error = new PlatformExternalItemIntegrationErrorsCreateDataContract();
                    error.PlatformExternalItemId = integrationResult.Item.Id;

                    //only contains the Key of the sentence. A translation excel must exist
                    error.ErrorSentenceCode = "ExternalIntegration.IResultMessagesNotFound";
                    errorMessages.Add(error);
                }
                else
                {
                    foreach (ResultMessage rm in resultMessageList)
                    {
                        PlatformExternalItemIntegrationErrorsCreateDataContract error = new PlatformExternalItemIntegrationErrorsCreateDataContract();
                        error.PlatformExternalItemId = integrationResult.Item.Id;
                        // Already prefixed with the group code by CalculateSentenceCodes.
                        error.ErrorSentenceCode = rm.SentenceCodeValue;
                        error.ErrorMessage = rm.DefaultValue;
                        errorMessages.Add(error);
                    }
                }


                // The endpoint is chosen by marketplaceLocation, and the client is disposed once
                // the single request returns.
                using (CommunicationsServiceClient csc = new CommunicationsServiceClient(
                InterfaceModuleHelper.GetEndpointConfigurationName(InterfaceModuleHelper.EndpointEnum.PlatformExternalItemIntegrationErrors, marketplaceLocation)))
                {
                    var req = new CUDPlatformExternalItemIntegrationErrorsRequestMessage(BusinessTransaction.CurrentContext)
                    {
                        EntitiesToCreate = errorMessages
                    };

                    csc.CUDPlatformExternalItemIntegrationErrors(req);
                }
            }
        }

        private void CalculateSentenceCodes(string sentenceGroupCode, IIntegrationResultHandlerIntegrationResult integrationResult)
        {
            resultMessageList = new List<ResultMessage>();
            // Loads the implementation named in the settings; a null result leaves the list empty.
            var iResultMessages = InterfaceModuleHelper.CreateInterface<IResultMessages>(
                            integrationResult.Settings.InterfaceIntegrationResultPath,
                            integrationResult.Settings.InterfaceIntegrationResultName);

            if (iResultMessages != null)
            {
                resultMessageList.AddRange(iResultMessages.GetResultMessages(integrationResult));

                //apply hash code
                foreach (ResultMessage rm in resultMessageList)
                {
                    // Messages without a text to hash keep their supplied SentenceCodeValue, but
                    // they still get the group prefix below.
                    if (!string.IsNullOrEmpty(rm.SentenceCodeValueToCalculate))
                    {
                        rm.SentenceCodeValue = GetMessageHashCode(rm.SentenceCodeValueToCalculate, integrationResult.Settings);
                    }

                    //prefix the calculated sentence code with the sentenceGroupCode
                    rm.SentenceCodeValue = string.Format("{0}.{1}", sentenceGroupCode, rm.SentenceCodeValue);
                }
            }
        }

        /// <summary>
        /// calculates a hash code from the input code
        /// </summary>
        private string GetMessageHashCode(string textToCode, ExternalIntegrationSettings externalIntegrationSettings)
        {
            // The 20-byte digest becomes 40 uppercase hex characters once BitConverter's dashes
            // are removed.
            SHA1 sha1 = SHA1.Create();
            string sentenceCode = BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(textToCode)))
                            .Replace("-", string.Empty).ToUpperInvariant();

            // A listed digest is rehashed from the prefixed text. With a prefix "X_{0}" and text
            // "abc", "X_abc" is hashed, and this repeats while each new digest is still listed.
            if (CodeHasCollisions(sentenceCode, externalIntegrationSettings))
            {
                textToCode = string.Format(GetCollisionSolutionPrefix(sentenceCode, externalIntegrationSettings), textToCode);
                sentenceCode = GetMessageHashCode(textToCode, externalIntegrationSettings);
            }

            return sentenceCode;
        }

        /// <summary>
        /// retrieves the collision prefix
        /// </summary>
        private string GetCollisionSolutionPrefix(string code, ExternalIntegrationSettings externalIntegrationSettings)
        {
            // CodeHasCollisions always runs first in GetMessageHashCode and fills the dictionary,
            // so the lookup below finds the map.
            if (collisionDictionary == null)
            {
                GetCollisionDictionary(externalIntegrationSettings.IntegrationData);
            }

            // The key is present because CodeHasCollisions returned true for this code.
            return collisionDictionary[code];
        }

        /// <summary>
        /// checks if a sentence code has collisions
        /// </summary>
        private bool CodeHasCollisions(string code, ExternalIntegrationSettings externalIntegrationSettings)
        {
            if (collisionDictionary == null)
            {
                collisionDictionary = GetCollisionDictionary(externalIntegrationSettings.IntegrationData);
            }

            return collisionDictionary.ContainsKey(code);
        }

        /// <summary>
        /// Reads every element named exactly "resultMessageCollision" and maps its code attribute
        /// to its prefix attribute, ignoring all other nodes. A repeated or missing code makes Add
        /// throw.
        /// </summary>
        private Dictionary<string, string> GetCollisionDictionary(string xml)
        {
            Dictionary<string, string> collisions = new Dictionary<string, string>();

            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                using (XmlReader reader = XmlReader.Create(ms))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("resultMessageCollision"))
                        {
                            string code = reader.GetAttribute("code");
                            string prefix = reader.GetAttribute("prefix");
                            collisions.Add(code, prefix);
                        }
                    }
                }
            }

            return collisions;
        }
    }
}
