/// <summary>
/// Enums the save models name; the first member of each is what a save without that field reads as.
/// </summary>
public class GlobalDefination {

    public enum PremiumRewardDoubleCoin {
        None,
        Active
    }

    public enum PowerLevel {
        Level1,
        Level2,
        Level3,
        Level4,
        Level5
    }

    public enum GameMapLevel {
        CoralBay,
        Hazard,
        Frozen,
        Bluehole,
        Journey
    }

    public enum JourneyLevelLock {
        Lock,
        Unlock
    }
}
