/*
 * Purchase data, an event name and a price, passed to EventUtil.TrackPurchase.
 */
namespace renrivel
{
    public class GameConfigIap
    {
        public string eventName;
        public double price;
    }
}
