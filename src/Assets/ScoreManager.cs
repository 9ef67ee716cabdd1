/*
 * Keeps one shared score instance that cubes report to, shows the score text, and stops the game
 * once the score reaches the number of cubes in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{
    public static ScoreManager Instance;
    public int score = 0;
    public Text scoreText;
    public Text winText;
    private int totalCubes = 11;

    void Awake()
    {
        if (Instance == null)
            Instance = this;
        else
            Destroy(gameObject);
    }

    void Start()
    {
        // The scene's Cube-tagged count at start replaces the initial value of 11.
        totalCubes = GameObject.FindGameObjectsWithTag("Cube").Length;
        UpdateScore();
        winText.gameObject.SetActive(false); // Выключаем текст победы при старте
    }

    void UpdateScore()
    {
        scoreText.text = "Счёт: " + score.ToString();
    }

    public void IncrementScore()
    {
        score += 1;
        UpdateScore();

        if (score >= totalCubes) // Проверяем, все ли кубики подобраны
        {
            WinGame();
        }
    }

    void WinGame()
    {
        winText.gameObject.SetActive(true); // Покажем текст победы
        winText.text = "Победа!";
        // A time scale of zero halts physics and scaled time, but Update still runs.
        Time.timeScale = 0f; // Останавливаем игру после победы
    }
}
