/*
 * Defines plain save-data classes with auto-properties and no logic, covering upgrade power
 * levels, per-area fish tallies, card counts and journey progress. UtilityDataV090 has a
 * BoostLauncherLevel that UtilityData lacks. CardSaveData adds FoundCards to CardSaveDataV210.
 */
using System.Collections.Generic;

public class UtilityDataV090 {

    public GlobalDefination.PowerLevel EngineLevel  { get; set; }
    public GlobalDefination.PowerLevel BurstTankLevel { get; set; }
    public GlobalDefination.PowerLevel FlashLightLevel { get; set; }
    public GlobalDefination.PowerLevel BoostLauncherLevel { get; set; }
}

public class UtilityData {

    public GlobalDefination.PowerLevel EngineLevel  { get; set; }
    public GlobalDefination.PowerLevel BurstTankLevel { get; set; }
    public GlobalDefination.PowerLevel FlashLightLevel { get; set; }
}

public class FishCollectionDataV310 {
	/// <summary>
	/// Each dictionary maps a string key to an int for one area, and each stays null unless a
	/// setter assigns it.
	/// </summary>
	public Dictionary<string, int> FishListDataCoralBay {get;set;}
	public Dictionary<string, int> FishListDataHazard {get;set;}
	public Dictionary<string, int> FishListDataFrozen {get;set;}
	public Dictionary<string, int> FishListDataBluehole {get;set;}
	public Dictionary<string, int> FishListDataJourney {get;set;}
}

public class FishCollection {
	public int Kill {get;set;}
	public int Star {get;set;}
}

public class CardSaveDataV210 {
    public Dictionary<string, int> CardAmounts { get; set; }
    public Dictionary<string, int> CardUsedCounts { get; set; }
    /// <summary>
    /// The value is kept as a string rather than a number, so any tick count stored here must be
    /// parsed before it is used.
    /// </summary>
    public string ActiveTicks { get; set; }
    public string ActiveId { get; set; }
    public bool UnlockGift {get; set;}
}

public class CardSaveData {
    public Dictionary<string, int> CardAmounts { get; set; }
    public Dictionary<string, int> CardUsedCounts { get; set; }
    public string ActiveTicks { get; set; }
    public string ActiveId { get; set; }
    public bool UnlockGift {get; set;}
    public List<string> FoundCards {get;set;}
}

public class JourneySaveData {
    public int UnlockLevel {get;set;}
    public int PlayCount {get;set;}
    /// <summary>
    /// Unsigned 64-bit, so the stored total can never be negative.
    /// </summary>
    public ulong TotalMeter {get;set;}
    public GlobalDefination.GameMapLevel JourneyCondition {get;set;}
    public GlobalDefination.JourneyLevelLock LevelLock {get;set;}
    /// <summary>
    /// Null until assigned, like the other collection properties in these classes.
    /// </summary>
    public List<JourneyLevelResultData> ListOfLevels {get;set;}
    public int CurrentPlayTime {get;set;}
}
