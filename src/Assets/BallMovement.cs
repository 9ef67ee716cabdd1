/*
 * Each frame, reads the horizontal and vertical input axes, pushes the rigidbody along the ground
 * plane, then caps its speed at maxSpeed.
 */
using UnityEngine;

public class BallMovement : MonoBehaviour
{
    public float moveForce = 10f; // Сила прилагаемой тяги
    public float maxSpeed = 3f; // Максимальная инерция
    private Rigidbody rb;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    void Update()
    {
        float moveHorizontal = Input.GetAxis("Horizontal");
        float moveVertical = Input.GetAxis("Vertical");

        // Normalizing gives every input direction full force, so diagonals are not stronger and a
        // light stick tilt of 0.1 pushes as hard as 1.
        Vector3 movement = new Vector3(moveHorizontal, 0f, moveVertical).normalized;

        if (movement.magnitude > 0) // Проверка на наличие ввода
        {
            rb.AddForce(movement * moveForce); // Применение силы
        }

        // Ограничиваем скорость
        if (rb.linearVelocity.magnitude > maxSpeed)
        {
            // Keeps the direction of travel and only scales the speed down to maxSpeed.
            rb.linearVelocity = rb.linearVelocity.normalized * maxSpeed;
        }
    }
}
