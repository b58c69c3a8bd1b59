namespace BraraNoNetLib
{
    /// <summary>
    /// Subscription status of an account; deadlines are BraraNoDate values, 0 for none.
    /// </summary>
    public class CheckSubscribeStructure
    {
        public long subscribeDeadLine;
        public long multiSupportDeadLine;
        public int supportNum;
    }
}
