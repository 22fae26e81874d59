/*
 * On a 2D trigger contact with an object tagged Player, moves that object to entryPoint's position
 * plus offset, through its Rigidbody2D when it has one and through its transform otherwise.
 */
using UnityEngine;

public class ExitTeleporter : MonoBehaviour
{
    [Header("ワープ先")]
    public Transform entryPoint;
    [Header("オフセット調整")]
    public Vector3 offset;
   

    // プレイヤーとぶつかったときの処理
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            
            Rigidbody2D rb = other.GetComponent<Rigidbody2D>();
            if (rb != null)
            {
                // 物体の運動方向やその他の物理挙動をリセットしてワープ
                rb.position = entryPoint.position + offset;
                // Zeroing velocity keeps the player from carrying its old momentum past the
                // destination.
                rb.velocity = Vector2.zero;
            }
            else
            {
                // フリーズしてたり、特別な状態になっててRigidbody2Dがとれなかったとき用
                other.transform.position = entryPoint.position + offset;
            }
        }

    }
}
