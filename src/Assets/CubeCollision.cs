/*
 * When a Ball-tagged object hits this cube, adds one point through the shared ScoreManager and
 * removes the cube.
 */
using UnityEngine;

public class CubeCollision : MonoBehaviour
{
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Ball")
        {
            Debug.Log("Сталкновение с мячом!");
            ScoreManager.Instance.IncrementScore();
            Destroy(gameObject, 0.1f); // Небольшая задержка перед уничтожением куба
        }
    }
}
