/*
 * Pauses play when the scene loads and resumes it when Space is held, hiding the start prompt.
 * Other scripts call gameOver and hideScore on a crash; Restart reloads the scene named MainGame,
 * whose Start pauses it again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameControl : MonoBehaviour
{
    public GameObject gameOverPanel;
    public GameObject hideScoreBox;
    public GameObject tapToStart;
    // Start is called before the first frame update
    void Start()
    {
        pauseGame();
        gameOverPanel.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.Space))
        {
            startGame();
        }
    }

    public void gameOver()
    {
        gameOverPanel.SetActive(true);
    }

    public void Restart()
    {
        SceneManager.LoadScene("MainGame");
    }

    public void Quit()
    {
        Application.Quit();
    }

    public void hideScore()
    {
        hideScoreBox.SetActive(false);
    }

    public void pauseGame()
    {
        // A zero time scale makes Time.deltaTime zero and halts physics steps, which freezes all
        // movement.
        Time.timeScale = 0;
    }

    public void startGame()
    {
        tapToStart.SetActive(false);
        Time.timeScale = 1;
    }
}
