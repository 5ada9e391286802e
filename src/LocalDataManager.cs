/// <summary>
/// A singleton that holds a LocalData object storing a Google Analytics id string.
/// </summary>
public class LocalDataManager : CustomUnitySingletonPersistent<LocalDataManager>
{
    public LocalData localData = new();
}

public class LocalData
{
    public string googleAnalyticsId;
}
