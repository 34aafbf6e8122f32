/*
 * Supplies the 26 uppercase letters A to Z as one-character strings in alphabetical order, as a
 * new array on each call.
 */
using System.Web;

namespace DynamicSite.Address
{
    public class Letters
    {
        public Letters()
        {
        }

        public string[] GetAll()
        {

            return new string[] {"A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z" };

        }
    }
}
