/*
 * Looks up the language of the user named by the userguid request value, and falls back to the
 * account's report language when that lookup does not return exactly one user. It limits a
 * translator for that language to a fixed set of contexts, binary-serializes it through GZip into
 * memory and keeps the result as Base64 text, which Render returns as plain text. When the
 * language name is empty, no translator is built and the reply is an empty string.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Web;


using AppObject;
using XHTML;
using ApplicationManagement;
using Translation;
using System.Runtime.Serialization.Formatters.Binary;
using UniversalObject;

namespace MixLogic.Ajax
{
    public class GetUserTranslator : App.StandardPage, IUIPage
    {
        protected override void Load()
        {
            base.Load();
            IUserData mgr = ManagerFactory.GetManager();
            UserList lstUsers = mgr.FillUsers("", this["userguid"]);
      
            string sLanguageName;
            // Zero matches and several matches both fall through to the account setting, so an
            // unknown or ambiguous GUID still gets a language name.
            if (lstUsers.Count == 1)
            {
                caldafen.User u = lstUsers[0] as caldafen.User;
                sLanguageName = u.Settings.Language.Name;
            }
            else
            {
                sLanguageName = Account.Settings.ReportLanguage.Name;
            }

            // An empty language name skips translator creation, so _dl keeps its initial empty
            // value.
            if (sLanguageName != "")
            {
                Translator trans = Translator.GetTranslator(sLanguageName);
                // The context restriction is applied before serialization, so it is part of the
                // object that gets serialized.
                trans.UseOnlyTheseContexts( TranslationContext.EcoMix,
                                            TranslationContext.AppData_Authorizations,
                                            TranslationContext.AppData_Available,
                                            TranslationContext.AppData_BillingType,
                                            TranslationContext.AppData_Calendar, 
                                            TranslationContext.AppData_DaysWeeksMonthsYear,  
                                            TranslationContext.AppData_DefaultColorMixType,   
                                            TranslationContext.AppData_EnabledDisabled, 
                                            TranslationContext.AppData_EnableDisable,
                                            TranslationContext.AppData_MixState, 
                                            TranslationContext.AppData_MixType, 
                                            TranslationContext.AppData_OwnColorType, 
                                            TranslationContext.AppData_Registered,
                                            TranslationContext.AppData_RepairType, 
                                            TranslationContext.AppData_UnitsOfMeasure, 
                                            TranslationContext.AppData_WorkOrderOrStockNumber,
                                            TranslationContext.AppData_WorkOrderStatus, 
                                            TranslationContext.AppData_YesNo,
                                            TranslationContext.ColorDataColorFamily, 
                                            TranslationContext.ColorDataManufacturerType, 
                                            TranslationContext.ColorDataMessages, 
                                            TranslationContext.ColorDataOriginalColorType,
                                            TranslationContext.ColorDataPartName, 
                                            TranslationContext.ColorDataPriceGroup, 
                                            TranslationContext.ColorDataProductCategory, 
                                            TranslationContext.ColorDataVariant );

                using (MemoryStream ms = new MemoryStream())
                {
                    _dl = CompressToString(trans, ms);
                }
            }
        }

        /// <summary>
        /// Holds the Base64 payload between Load and Render; it stays empty unless a translator was
        /// built.
        /// </summary>
        private string _dl = "";
        
        private string CompressToString(Translator tx, MemoryStream ms)
        {
            BinaryFormatter f = new BinaryFormatter();
            // The GZip stream must be disposed before ms.ToArray is read, because disposal flushes
            // the final compressed block; reading earlier would give truncated data.
            // MemoryStream.ToArray still works after the stream has been closed.
            using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
            {
                f.Serialize(gz, tx);
            }

            // The compressed bytes are turned into Base64 so they can travel as text in the
            // response.
            return Convert.ToBase64String(ms.ToArray());
        }

        #region IUIPage Members

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = _dl };
        }

        #endregion
    }
}
