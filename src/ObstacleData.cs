/// <summary>
/// Adds no members to GameData; only its type sets it apart from CollectibleData.
/// </summary>
public class ObstacleData : GameData
{
}
