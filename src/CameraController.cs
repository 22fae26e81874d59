using UnityEngine;

public class CameraController : MonoBehaviour
{
    private GameObject player;

    // Start is called before the first frame update
    void Start()
    {
        // Looked up once by object name, so renaming that object leaves player null and Update
        // fails.
        this.player = GameObject.Find("Toko_Walk_1_0");
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 playerPos = this.player.transform.position;

        // Only x follows the player; the camera keeps its own height and depth.
        this.transform.position = new Vector3(playerPos.x, this.transform.position.y, this.transform.position.z);
    }
}
