using System;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// One message of a transaction or validation: a status, given as "green", "yellow", "red" or
    /// "info", and a text.
    /// </summary>
    public class P2TransactionMessage
    {
        private string _transactionStatus = "";

        public P2TransactionMessage()
        {
        }

        public P2TransactionMessage(string status, string text)
        {
            TransactionStatus = status;
            MessageText = text;
        }

        public P2TransactionMessage(P2ValidationStatus status, string text)
        {
            _transactionStatus = status.ToString().ToLowerInvariant();
            MessageStatus = status;
            MessageText = text;
        }

        /// <summary>
        /// Setting it sets MessageStatus too; "info" and unknown words are None.
        /// </summary>
        public string TransactionStatus
        {
            get { return _transactionStatus; }
            set
            {
                _transactionStatus = value;
                switch ((value ?? "").ToLowerInvariant())
                {
                    case "green":
                        MessageStatus = P2ValidationStatus.Green;
                        break;
                    case "yellow":
                        MessageStatus = P2ValidationStatus.Yellow;
                        break;
                    case "red":
                        MessageStatus = P2ValidationStatus.Red;
                        break;
                    default:
                        MessageStatus = P2ValidationStatus.None;
                        break;
                }
            }
        }

        public P2ValidationStatus MessageStatus { get; private set; }

        public string MessageText { get; set; }

        public string MessageFreeText { get; set; }

        public override string ToString()
        {
            return String.IsNullOrEmpty(MessageFreeText) ? MessageText : MessageText + " " + MessageFreeText;
        }
    }
}
