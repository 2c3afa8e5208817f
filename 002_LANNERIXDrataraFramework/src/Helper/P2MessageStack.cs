using System.Collections.Generic;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// The messages of one transaction or validation run.
    /// </summary>
    public class P2MessageStack : List<P2TransactionMessage>
    {
        /// <summary>
        /// The most serious message; the first of equals. An empty stack gives a message with
        /// status None.
        /// </summary>
        public P2TransactionMessage StatusMessage
        {
            get
            {
                P2TransactionMessage worst = new P2TransactionMessage();
                foreach (P2TransactionMessage message in this)
                    if (message.MessageStatus > worst.MessageStatus)
                        worst = message;
                return worst;
            }
        }
    }
}
