/**************************************************
*
*   Logistics Error
*
***************************************************
* GamePlay_ReceivedMail.cs
*/


using GameHelper.Economy;

namespace GamePlay
{
    public class ReceivedMail
    {
        public int mailID;
        public bool isUnread;

        public bool useCompany;
        public int companyID;
        public int goodID;

        public int moneyToEarn;
        public int moneyDeduction;
        public int finalMoneyToEarn;

        public Company company;
        public Good good;
        public Mail mail;

        /// <summary>
        /// Copies the IDs and amounts, then resolves the company, mail and good once through
        /// EcoSystem lookups. Every new ReceivedMail starts with isUnread set to true.
        /// </summary>
        public ReceivedMail(int mailID, bool isUnread, bool useCompany, int companyID, int goodID, int moneyToEarn, int moneyDeduction, int finalMoneyToEarn)
        {
            this.mailID = mailID;
            this.isUnread = true;

            this.useCompany = useCompany;
            this.companyID = companyID;
            this.goodID = goodID;

            this.moneyToEarn = moneyToEarn;
            this.moneyDeduction = moneyDeduction;
            this.finalMoneyToEarn = finalMoneyToEarn;

            // These references are fetched only here, so later changes to companyID, mailID or
            // goodID do not update them.
            this.company = EcoSystem.getCompanyByID(companyID);
            this.mail = EcoSystem.getMailByID(mailID);
            this.good = EcoSystem.getGoodByID(goodID);
        }
    }   // public class ReceivedMail
}
