// Stand-in for the Adjust SDK: trackEvent prints each event to standard output and sends nothing.
using System;

namespace com.adjust.sdk
{
    public class AdjustEvent
    {
        public string eventToken;
        public double revenue;
        public string currency;

        public AdjustEvent(string eventToken)
        {
            this.eventToken = eventToken;
        }

        public void setRevenue(double amount, string currency)
        {
            revenue = amount;
            this.currency = currency;
        }
    }

    public class Adjust
    {
        public static void trackEvent(AdjustEvent adjustEvent)
        {
            // A null adjustEvent throws NullReferenceException here; the Adjust SDK instead logs a
            // message and returns.
            if (adjustEvent.currency == null)
            {
                Console.WriteLine(adjustEvent.eventToken);
            }
            else
            {
                Console.WriteLine(adjustEvent.eventToken + " " + adjustEvent.revenue + " " + adjustEvent.currency);
            }
        }
    }
}
