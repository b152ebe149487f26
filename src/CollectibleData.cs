/// <summary>
/// Adds no members to GameData; only its type sets it apart from ObstacleData.
/// </summary>
public class CollectibleData : GameData
{
}
