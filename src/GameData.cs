/*
 * Base for collectible and obstacle data: a tag and sound clips, both null until assigned.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameData
{
    public string tag;
    public List<AudioClip> sounds;

    public string getTag()
    {
        return tag;
    }
}
