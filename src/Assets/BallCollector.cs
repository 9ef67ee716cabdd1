/*
 * Destroys any object tagged Cube that enters this object's trigger collider.
 */
using UnityEngine;

public class BallCollector : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Cube"))
        {
            Destroy(other.gameObject);
        }
    }
}
