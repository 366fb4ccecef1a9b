// Stand-in for the Adjust attribution SDK (stubs/, not the SDK's code): events are only printed.
using System;

namespace com.adjust.sdk
{
    public class AdjustEvent
    {
        public string eventToken;
        public double? revenue;
        public string currency;
        public string transactionId;

        public AdjustEvent(string eventToken) { this.eventToken = eventToken; }

        public void setRevenue(double amount, string currency)
        {
            revenue = amount;
            this.currency = currency;
        }

        public void setTransactionId(string transactionId) { this.transactionId = transactionId; }
    }

    public class Adjust
    {
        /// <summary>
        /// Only printed here; the Adjust SDK sends it.
        /// </summary>
        public static void trackEvent(AdjustEvent adjustEvent)
        {
            Console.WriteLine(string.Format("Adjust event {0} revenue {1} {2} transaction {3}",
                adjustEvent.eventToken, adjustEvent.revenue, adjustEvent.currency, adjustEvent.transactionId));
        }
    }
}
