/*
 * Looks up game event names in a fixed table of Adjust event tokens and sends them to Adjust
 * analytics through static calls. A PlayerPrefs flag stored under the event name lets callers send
 * an event only once on a device. Purchase tracking uses the same table and attaches the item's
 * price as USD revenue. A name missing from the table makes the dictionary lookup throw
 * KeyNotFoundException.
 */
using System.Collections.Generic;
using UnityEngine;
using com.adjust.sdk;

public class EventUtil : MonoBehaviour
{
    /// <summary>
    /// Keys are the exact, case-sensitive names callers pass in, and values are the token strings
    /// given to AdjustEvent.
    /// </summary>
    static Dictionary<string, string> EVENTS = new Dictionary<string, string>{
        {"Frist_Start","EVENT_TOKEN_FIRST_START"},
        {"Guide_Finish","EVENT_TOKEN_GUIDE_FINISH"},
        {"Level_1_Finish","EVENT_TOKEN_LEVEL_1_FINISH"},
        {"Level_2_Finish","EVENT_TOKEN_LEVEL_2_FINISH"},
        {"Level_3_Finish","EVENT_TOKEN_LEVEL_3_FINISH"},
        {"Level_4_Finish","EVENT_TOKEN_LEVEL_4_FINISH"},
        {"Level_5_Finish","EVENT_TOKEN_LEVEL_5_FINISH"},
        {"Level_Finish_1star","EVENT_TOKEN_LEVEL_FINISH_1STAR"},
        {"Level_Finish_2star","EVENT_TOKEN_LEVEL_FINISH_2STAR"},
        {"Level_Finish_3star","EVENT_TOKEN_LEVEL_FINISH_3STAR"},
        {"Attack_Level_Up","EVENT_TOKEN_ATTACK_LEVEL_UP"},
        {"Time_Level_Up","EVENT_TOKEN_TIME_LEVEL_UP"},
        {"Speed_Level_Up","EVENT_TOKEN_SPEED_LEVEL_UP"},
        {"Gold1_Buy","EVENT_TOKEN_GOLD1_BUY"},
        {"Gold2_Buy","EVENT_TOKEN_GOLD2_BUY"},
        {"Gold3_Buy","EVENT_TOKEN_GOLD3_BUY"},
        {"Gold4_Buy","EVENT_TOKEN_GOLD4_BUY"},
        {"Skin_Button","EVENT_TOKEN_SKIN_BUTTON"},
        {"Shop_Main","EVENT_TOKEN_SHOP_MAIN"},
        {"Energy","EVENT_TOKEN_ENERGY"},
        {"Upgrade_Lose","EVENT_TOKEN_UPGRADE_LOSE"},
        {"Shop_Lose","EVENT_TOKEN_SHOP_LOSE"},
        {"Pause","EVENT_TOKEN_PAUSE"},
        {"Pause_Menu","EVENT_TOKEN_PAUSE_MENU"},
        {"Skin_Buy","EVENT_TOKEN_SKIN_BUY"},
        {"Level_10_Finish","EVENT_TOKEN_LEVEL_10_FINISH" }
    };
    /// <summary>
    /// Always sends the event. The flag is written before the lookup, so an unknown name still
    /// leaves its flag set when the lookup throws.
    /// </summary>
    public static void CheckEvent(string name)
    {
        PlayerPrefs.SetInt(name, 1);
        AdjustEvent adjustEvent = new AdjustEvent(EVENTS[name]); // Create event object with app event token.
        Adjust.trackEvent(adjustEvent); // Track event.

    }
    public static void CheckEvent(string name, bool isRepeat)
    {
        // With isRepeat false, only the first call sends. A flag stored by either overload blocks
        // later sends.
        if (isRepeat || !PlayerPrefs.HasKey(name))
        {
            PlayerPrefs.SetInt(name, 1);
            AdjustEvent adjustEvent = new AdjustEvent(EVENTS[name]); // Create event object with app event token.
            Adjust.trackEvent(adjustEvent); // Track event.
        }
        
    }
    /// <summary>
    /// Sets no flag, so each call sends the event again, and item.eventName must be a key in the
    /// table.
    /// </summary>
    public static void TrackPurchase(renrivel.GameConfigIap item)
    {
        AdjustEvent adjustEvent = new AdjustEvent(EVENTS[item.eventName]); // Create event object with app event token.
        adjustEvent.setRevenue(item.price, "USD");
        Adjust.trackEvent(adjustEvent); // Track event.
    }
}
