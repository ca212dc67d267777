/*
 * Names one expression group; expressions point to it by matching GroupID to ID.
 */
namespace Solredex.CC.ChatModel
{
    public class ExpressionGroupModel
    {
        public int ID { get; set; }

        public string GroupName { get; set; }
    }
}
