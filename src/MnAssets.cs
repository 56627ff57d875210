/*
 * Keeps asset records by id and checks the player's last car against them.
 */
using System.Collections.Generic;
using UnityEngine;

public class Asset
{
    public int id;
}

public class AssetBody : Asset
{
    public byte tier;
}

public class DbAssets : List<Asset>
{
    public Asset GetByID(int id)
    {
        return Find(asset => asset.id == id);
    }
}

public class MnAssets : MonoBehaviour
{
    public DbAssets dbBody = new DbAssets();

    public bool isCarOK()
    {
        // False when no record has the id, or when that record is not an AssetBody.
        return dbBody.GetByID(Singleton<MnPlayer>.ins.savePlayer.lastCar) is AssetBody;
    }
}
