using System.Collections.Generic;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// The messages of one transaction or validation run.
    /// </summary>
    public class P2MessageStack : List<P2TransactionMessage>
    {
        /// <summary>
        /// The most serious message; the first of equals. A stack with nothing above None (empty,
        /// or only "info") gives a Green message: nothing is wrong.
        /// </summary>
        public P2TransactionMessage StatusMessage
        {
            get
            {
                P2TransactionMessage worst = new P2TransactionMessage();
                foreach (P2TransactionMessage message in this)
                    if (message.MessageStatus > worst.MessageStatus)
                        worst = message;
                return worst.MessageStatus == P2ValidationStatus.None ? new P2TransactionMessage(P2ValidationStatus.Green, "") : worst;
            }
        }
    }
}
