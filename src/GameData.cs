/// <summary>
/// Holds player progress as plain auto-properties with no behavior, in four shapes that differ only
/// in their fields. GameDataV090 has PlayerTotalGoldEarn, which the later classes lack.
/// GameDataV211 adds FreeRefillCount, and GameData adds Ghost on top of that.
/// </summary>
public class GameDataV090 {

    #region Water Info


    #endregion

    #region Player Info

    public int PlayerGoldBank { get; set; }
    public int PlayerGemBank { get; set; }
    /// <summary>
    /// No later class here has a matching property, so this value exists only in the GameDataV090
    /// shape.
    /// </summary>
    public int PlayerTotalGoldEarn { get; set; }
    public GlobalDefination.PremiumRewardDoubleCoin PlayerPremiumDoubleCoin { get; set; }

    public int PlayerMissionCount { get; set; }
    public int PlayerQuestCount { get; set; }

    #endregion

}

public class GameDataV103 {

    #region Water Info


    #endregion

    #region Player Info

    public int PlayerGoldBank { get; set; }
    public int PlayerGemBank { get; set; }
    public GlobalDefination.PremiumRewardDoubleCoin PlayerPremiumDoubleCoin { get; set; }

    public int PlayerMissionCount { get; set; }
    public int PlayerQuestCount { get; set; }

    #endregion

}

public class GameDataV211 {

    #region Water Info


    #endregion

    #region Player Info

    public int PlayerGoldBank { get; set; }
    public int PlayerGemBank { get; set; }
    public GlobalDefination.PremiumRewardDoubleCoin PlayerPremiumDoubleCoin { get; set; }

    public int PlayerMissionCount { get; set; }
    public int PlayerQuestCount { get; set; }

    /// <summary>
    /// Appears first in this shape and is carried over unchanged into GameData.
    /// </summary>
    public int FreeRefillCount { get; set; }
    #endregion

}

public class GameData {

    #region Water Info


	#endregion

	#region Player Info

	public int PlayerGoldBank { get; set; }
	public int PlayerGemBank { get; set; }
	public GlobalDefination.PremiumRewardDoubleCoin PlayerPremiumDoubleCoin { get; set; }

	public int PlayerMissionCount { get; set; }
	public int PlayerQuestCount { get; set; }

    public int FreeRefillCount { get; set; }

    /// <summary>
    /// The only member that GameData adds over GameDataV211.
    /// </summary>
    public bool Ghost {get; set;}
	#endregion

}
