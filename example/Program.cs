/*
 * Shows the save round trip with Json.NET: a GameData is serialized, printed, read back and
 * printed field by field, and then a hand-written JSON object is read into GameDataV090.
 */
using System;
using Newtonsoft.Json;

public class Program {

    public static void Main() {
        var data = new GameData {
            PlayerGoldBank = 1500,
            PlayerGemBank = 20,
            PlayerPremiumDoubleCoin = GlobalDefination.PremiumRewardDoubleCoin.Active,
            PlayerMissionCount = 3,
            FreeRefillCount = 1
        };
        var json = JsonConvert.SerializeObject(data);
        Console.WriteLine("Saved: " + json);

        var read = JsonConvert.DeserializeObject<GameData>(json);
        Console.WriteLine("Read back: gold " + read.PlayerGoldBank + ", gems " + read.PlayerGemBank
            + ", double coin " + read.PlayerPremiumDoubleCoin + ", missions " + read.PlayerMissionCount
            + ", free refills " + read.FreeRefillCount);

        // The literal is in the older GameDataV090 shape, so PlayerTotalGoldEarn is read into that
        // type rather than into GameData.
        var old = JsonConvert.DeserializeObject<GameDataV090>("{\"PlayerGoldBank\":800,\"PlayerTotalGoldEarn\":12000}");
        Console.WriteLine("0.90 save: gold " + old.PlayerGoldBank + ", total gold earned " + old.PlayerTotalGoldEarn);
    }
}
