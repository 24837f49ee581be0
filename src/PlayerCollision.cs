/*
 * Reacts to the player's contacts: an obstacle collision ends the run, and entering a red ball
 * trigger removes the ball for one point.
 */
using UnityEngine;

public class PlayerCollision : MonoBehaviour
{
    public player playerScript;
    public Score score;
    public GameControl gameControl;

    public AudioSource pointsAudio;
    public AudioSource gameOverAudio;


    private void OnCollisionEnter(Collision otherObjects)
    {
        // Because the player script is disabled right after this check, later obstacle hits fail
        // it and the game over and its sound fire once.
        if(otherObjects.gameObject.tag == "obstacle" && playerScript.enabled)
        {
            playerScript.enabled = false;
            gameControl.gameOver();
            gameControl.hideScore();
            gameOverAudio.Play();
        }
    }

    private void OnTriggerEnter(Collider otherObjects)
    {
        if(otherObjects.gameObject.tag == "red_ball")
        {
            Destroy(otherObjects.gameObject);
            score.addScore(1);
            pointsAudio.Play();
        }
    }
}
