/*
 * Holds one mail with level gating and three texts, sender name, subject and message, each backed
 * by its own eco key. The constructor copies the arguments, subscribes OnLanguageChanged to the
 * language event and calls it once. Each call resolves all three keys for the given language and
 * replaces only those texts whose key was found.
 */
using UnityEngine;
using Rewired;

namespace GameHelper.Economy
{
    /***************************************************************************
    * Mail
    * */
    public class Mail
    {
        public int id;                                  // Database ID
        public int availableAtLevel;                    // Mail gets available at which level?
        public bool useLevel;                           // Has this mail a level system?

        public string senderName;                       // Who has send this mail? e.g. a company
        public string eco_senderName;                   // Name of the sender (ECO Mailtext)
        public int senderImageIndex;                    // Uses this image

        public string subject;                          // What's it about?
        public string eco_subject;                      // Subject (ECO Mailtext)

        public string message;                          // Just a message..
        public string eco_message;                      // Message (ECO Mailtext)

        /// <summary>
        /// These indices are recomputed on every language change and used only within that call; a
        /// negative value means that key has no translation.
        /// </summary>
        private int eco_senderName_Index;
        private int eco_subject_Index;
        private int eco_message_Index;

        /*
        *   Constructor
        * */
        public Mail(
            int id, 
            int availableAtLevel, 
            bool useLevel, 
            string senderName, 
            string eco_senderName, 
            int senderImageIndex, 
            string subject, 
            string eco_subject, 
            string message, 
            string eco_message
            )
        {
            this.id = id;                               // Database ID

            this.availableAtLevel = availableAtLevel;
            this.useLevel = useLevel;

            this.senderName = senderName;
            this.eco_senderName = eco_senderName;

            this.senderImageIndex = senderImageIndex;

            this.subject = subject;
            this.eco_subject = eco_subject;

            this.message = message;
            this.eco_message = eco_message;

            // The direct call after subscribing gives the texts the current language immediately
            // instead of waiting for the next switch.
            Language.OnLanguageChanged += OnLanguageChanged;
            OnLanguageChanged(Language.getCurrentLanguageIndex());
        }

        public void OnLanguageChanged(int languageIndex)
        {
            LanguageData currentLanguageData = Language.listLanguageData[languageIndex];

            // All three lookups run before any text is replaced, and they are independent: if only
            // eco_subject resolves, subject changes while senderName and message keep their
            // previous values.
            eco_senderName_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_senderName);
            eco_subject_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_subject);
            eco_message_Index = EcoSystem.getEcoIndexByEcoConstant(languageIndex, eco_message);


            // Each field is updated only for a non-negative index, so a missing key keeps the
            // constructor value or the last translation.
            if (eco_senderName_Index >= 0)
            {
                senderName = currentLanguageData.listEcoConstant[eco_senderName_Index].langTranslation;
            }

            if(eco_subject_Index >= 0)
            {
                subject = currentLanguageData.listEcoConstant[eco_subject_Index].langTranslation;
            }

            if(eco_message_Index >= 0)
            {
                message = currentLanguageData.listEcoConstant[eco_message_Index].langTranslation;
            }
        }
    }
}
