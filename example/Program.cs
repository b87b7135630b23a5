/*
 * Sends sample events and one purchase through EventUtil; the Adjust stub prints each tracked
 * event.
 */
using renrivel;

public class Program
{
    public static void Main()
    {
        EventUtil.CheckEvent("Frist_Start", false);
        EventUtil.CheckEvent("Frist_Start", false);
        EventUtil.CheckEvent("Level_1_Finish");
        EventUtil.TrackPurchase(new GameConfigIap { eventName = "Gold1_Buy", price = 0.99 });
    }
}
