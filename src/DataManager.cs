/// <summary>
/// A singleton that holds the current pack and level, a panel flag, and the unlock data in
/// PersistentObject.
/// </summary>
public class DataManager : CustomUnitySingletonPersistent<DataManager>
{
    public int currentPack, currentLevel;
    public bool defaultPanel;
    public PersistentObject persistentObject = new();
}

public class PersistentObject
{
    public int currentCar;
    public bool[] unlockLevels, boughtCars;
}
