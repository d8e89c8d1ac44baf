/*
 * Builds a floor at startup by cloning a tile prefab under this object.
 */
using UnityEngine;

public class Ground : MonoBehaviour
{
    public GameObject _groundSprite;
    const int BLOCK_NUM = 22;

    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < BLOCK_NUM; i++)
        {
            // Tile i sits at x = -8 + 0.75i, so the last tile (i = 21) lands at x = 7.75.
            GameObject ground = Instantiate(_groundSprite, new Vector3(-8.0f + 0.75f * i, -4.3f, 1.0f), Quaternion.identity);
            ground.transform.parent = transform;
        }
    }
}
