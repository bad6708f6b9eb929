/*
 * Bird movement, scoring and death. A click flaps upward, entering a trigger adds a point, and any
 * collision shows the ending and freezes time.
 */
using UnityEngine;
using UnityEngine.UI;
public class Bird : MonoBehaviour
{

    public Rigidbody2D rb;
    public float force;
    public static int score;
    public Text scoreTxt;
    public GameObject ending;
    public AudioSource player;
    public AudioClip scoreClip;
    public AudioClip deathClip;
    // Start is called before the first frame update
    void Start()
    {
        // Resets the freeze from the previous death, since timeScale carries over between scenes.
        Time.timeScale=1;
        ending.SetActive(false);
        score=0;
    }

    // Update is called once per frame
    void Update()
    {
if(Input.GetMouseButtonDown(0) && Time.timeScale==1)

{

    // Zeroing velocity first makes every flap the same height, however fast the bird was falling.
    rb.velocity=Vector2.zero;

    rb.AddForce(Vector2.up*force);
    player.Play();
}

    }

    void OnCollisionEnter2D(Collision2D collision)
{

    player.PlayOneShot(deathClip);
    ending.SetActive(true);
Time.timeScale=0;

}
void OnTriggerEnter2D(Collider2D collision)
{
    // The score is static, so GameManager can read it after the scene changes.
    score+=1;
    scoreTxt.text=score.ToString();

player.PlayOneShot(scoreClip);
}
}
