/// <summary>
/// Plain data with no logic: four time flags, an offer flag and a timer stored as a string.
/// </summary>
public class LimitedOfferData {
    public bool time1 { get; set; }
    public bool time2 { get; set; }
    public bool time3 { get; set; }
    public bool time4 { get; set; }

    public bool offer { get; set; }

    public string timer { get; set; }
}
