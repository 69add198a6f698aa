/// <summary>
/// Holds a location ID and a name as plain strings. getAssets reads only locationID, where "-2"
/// selects assets lacking a location.
/// </summary>
public class location {
    
    private string _locationID;
    
    private string _locationName;
    
    public string locationID {
        get {
            return this._locationID;
        }
        set {
            this._locationID = value;
        }
    }
    
    public string locationName {
        get {
            return this._locationName;
        }
        set {
            this._locationName = value;
        }
    }
}
