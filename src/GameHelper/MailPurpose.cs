namespace GameHelper
{
    /// <summary>
    /// Mail ids passed to EcoSystem.sendMail; each is the id of a Mail in the economy data.
    /// </summary>
    public static class MailPurpose
    {
        // Mail 1: a delivery was made and paid.
        public const int OrderSufficient = 1;
    }
}
