/// <summary>
/// One level's result in JourneySaveData.ListOfLevels; no save code reads or writes a member of it yet.
/// </summary>
public class JourneyLevelResultData {
}
