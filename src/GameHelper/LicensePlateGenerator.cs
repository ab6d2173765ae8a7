using UnityEngine;

namespace GameHelper
{
    /// <summary>
    /// Makes a random German-style licence plate for a traffic vehicle: a district code of the
    /// region the game plays in, one or two letters and one to four digits, e.g. "DO-AB 1234".
    /// </summary>
    public static class LicensePlateGenerator
    {
        private static readonly string[] districts = { "DO", "DU", "E", "BO", "GE", "HA", "HER", "MH", "OB", "UN", "RE", "EN", "BOT", "HAM", "WES" };
        private const string letters = "ABCDEFGHIJKLMNOPRSTUVWXYZ";

        public static string generateLicencePlate()
        {
            string plate = districts[Random.Range(0, districts.Length)] + "-";
            int numLetters = Random.Range(1, 3);
            for (int i = 0; i < numLetters; i++)
            {
                plate += letters[Random.Range(0, letters.Length)];
            }
            return plate + " " + Random.Range(1, 10000);
        }
    }
}
