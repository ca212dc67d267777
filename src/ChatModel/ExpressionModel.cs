/*
 * Holds one expression's raw file bytes and the ID of its group.
 */
namespace Solredex.CC.ChatModel
{
    public class ExpressionModel
    {
        public int GroupID { get; set; }

        public byte[] Binarys { get; set; }
    }
}
