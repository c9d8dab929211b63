/*
 * Tests the save models by passing them through JSON with the Read helper and checking which
 * values come back. Most tests write a model and read it back as the same type. One test reads
 * older V090, V211 and V210 shapes into the current models to show what is kept, set to a default
 * or dropped.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;
using static GlobalDefination;

public class SaveModelTests {

    /// <summary>
    /// A string argument is parsed as JSON unchanged, and any other object is serialized first.
    /// This lets one helper cover round trips, hand-written JSON and reads where the source and
    /// target types differ.
    /// </summary>
    static T Read<T>(object saved) {
        return JsonConvert.DeserializeObject<T>(saved as string ?? JsonConvert.SerializeObject(saved));
    }

    [Fact]
    public void GameDataKeepsWalletAndProgress() {
        var read = Read<GameData>(new GameData { PlayerGoldBank = 1200, PlayerGemBank = 35,
            PlayerPremiumDoubleCoin = PremiumRewardDoubleCoin.Active, PlayerMissionCount = 4, PlayerQuestCount = 7,
            FreeRefillCount = 2, Ghost = true });

        Assert.Equal(new[] { 1200, 35, 4, 7, 2 }, new[] { read.PlayerGoldBank, read.PlayerGemBank,
            read.PlayerMissionCount, read.PlayerQuestCount, read.FreeRefillCount });
        Assert.Equal(PremiumRewardDoubleCoin.Active, read.PlayerPremiumDoubleCoin);
        Assert.True(read.Ghost);
    }

    [Fact]
    public void EarlierReleaseSavesReadInTheirOwnShapes() {
        var v090 = "{\"PlayerGoldBank\":500,\"PlayerTotalGoldEarn\":9000}";
        Assert.Equal(9000, Read<GameDataV090>(v090).PlayerTotalGoldEarn);
        var current = Read<GameData>(v090);
        Assert.Equal(500, current.PlayerGoldBank);
        // Fields missing from the V090 JSON come back as their type defaults, 0 and false.
        Assert.Equal((0, false), (current.FreeRefillCount, current.Ghost));
        // Writing out the current model after the read gives no PlayerTotalGoldEarn, so that old
        // value is not carried forward.
        Assert.DoesNotContain("PlayerTotalGoldEarn", JsonConvert.SerializeObject(current));

        Assert.Equal(3, Read<GameData>(new GameDataV211 { FreeRefillCount = 3 }).FreeRefillCount);
        var utility = Read<UtilityData>(new UtilityDataV090 { BoostLauncherLevel = PowerLevel.Level4 });
        Assert.DoesNotContain("BoostLauncherLevel", JsonConvert.SerializeObject(utility));
        // Reading a V210 card save leaves FoundCards null, not empty, so code that reads it must
        // handle null.
        Assert.Null(Read<CardSaveData>(new CardSaveDataV210 { ActiveId = "ray" }).FoundCards);
    }

    [Fact]
    public void UtilityDataKeepsUpgradeLevels() {
        var read = Read<UtilityData>(new UtilityData { EngineLevel = PowerLevel.Level5,
            BurstTankLevel = PowerLevel.Level3, FlashLightLevel = PowerLevel.Level2 });

        Assert.Equal(new[] { PowerLevel.Level5, PowerLevel.Level3, PowerLevel.Level2 },
            new[] { read.EngineLevel, read.BurstTankLevel, read.FlashLightLevel });
    }

    [Fact]
    public void LimitedOfferKeepsFlagsAndTimerText() {
        var read = Read<LimitedOfferData>(new LimitedOfferData { time1 = true, time4 = true, offer = true, timer = "6370000" });

        // time2 and time3 were never set, so they read back as false.
        Assert.Equal(new[] { true, false, false, true, true }, new[] { read.time1, read.time2, read.time3, read.time4, read.offer });
        Assert.Equal(6370000L, long.Parse(read.timer));
    }

    [Fact]
    public void FishCollectionKeepsCountsAndLeavesUnsavedMapsNull() {
        var read = Read<FishCollectionDataV310>(new FishCollectionDataV310 {
            FishListDataHazard = new Dictionary<string, int> { { "eel", 12 } } });

        Assert.Equal(12, read.FishListDataHazard["eel"]);
        // A dictionary that was never assigned comes back null, not as an empty map.
        Assert.Null(read.FishListDataFrozen);
        Assert.Equal(40, Read<FishCollection>(new FishCollection { Kill = 40, Star = 2 }).Kill);
    }

    [Fact]
    public void CardSaveDataKeepsCards() {
        var read = Read<CardSaveData>(new CardSaveData { CardAmounts = new Dictionary<string, int> { { "ray", 2 } },
            CardUsedCounts = new Dictionary<string, int> { { "ray", 1 } }, ActiveTicks = "6384", ActiveId = "ray",
            FoundCards = new List<string> { "ray" } });

        Assert.Equal(new[] { 2, 1 }, new[] { read.CardAmounts["ray"], read.CardUsedCounts["ray"] });
        Assert.Equal(new[] { "6384", "ray", "ray" }, new[] { read.ActiveTicks, read.ActiveId, read.FoundCards[0] });
    }

    [Fact]
    public void JourneyKeepsProgressAndRefusesNegativeMeters() {
        // 5000000000 is above uint.MaxValue (4294967295), so getting it back shows that TotalMeter
        // keeps values wider than 32 bits.
        var read = Read<JourneySaveData>(new JourneySaveData { UnlockLevel = 3, PlayCount = 9, TotalMeter = 5000000000UL,
            JourneyCondition = GameMapLevel.Frozen, LevelLock = JourneyLevelLock.Unlock,
            ListOfLevels = new List<JourneyLevelResultData> { new JourneyLevelResultData() } });

        Assert.Equal(new[] { 3, 9, 1 }, new[] { read.UnlockLevel, read.PlayCount, read.ListOfLevels.Count });
        Assert.Equal(5000000000UL, read.TotalMeter);
        Assert.Equal((GameMapLevel.Frozen, JourneyLevelLock.Unlock), (read.JourneyCondition, read.LevelLock));
        // A negative meter makes the read fail; ThrowsAny also accepts any exception type derived
        // from JsonException.
        Assert.ThrowsAny<JsonException>(() => Read<JourneySaveData>("{\"TotalMeter\":-1}"));
    }
}
