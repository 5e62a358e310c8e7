// Stand-in for ESELLERATECONTROL350Lib, the purchase control of a billing service, which is not rebuilt.
// It answers unpaid: Purchase returns a non-zero result and it holds no serials. Only a test's own
// call sets PurchaseResult and SerialNumbers; nothing else in the project does.
namespace ESELLERATECONTROL350Lib
{
    public class eSellerClass
    {
        public static int PurchaseResult = 1;
        public static string[] SerialNumbers = new string[0];

        public int Purchase(string linkingCode, string eSellerID, string password, string productHomePage, string title, string thankYou, int options, object extra1, object extra2, object extra3, object extra4, object extra5)
        {
            return PurchaseResult;
        }

        public int GetSerialNumberCount()
        {
            return SerialNumbers.Length;
        }

        public string GetSerialNumber(int position)
        {
            return SerialNumbers[position - 1];
        }
    }
}
