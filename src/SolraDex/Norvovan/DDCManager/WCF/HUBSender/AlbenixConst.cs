/*
 * Holds the TS200 product code as a public static string; instances carry no state.
 */
namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender
{
    public class AlbenixConst
    {
        public AlbenixConst()
        {

        }

        public static string TS200ProdCode = "TS200";
    }
}
