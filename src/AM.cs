/*
 * Keeps one audio object alive across scene loads and plays a clip when the mouse enters its
 * collider.
 */
using UnityEngine;
using UnityEngine.UI;
public class AM : MonoBehaviour
{
   public static AM instance;
public AudioSource player;
public AudioClip clip;



    private void Awake()
    {

        

        // The first instance becomes the shared one, and any later copy destroys its own
        // GameObject.
        if(instance == null)
        {
            instance = this;

        } else {

            if(instance != this)
            {

                Destroy(this.gameObject);

            }


        }

        DontDestroyOnLoad(this.gameObject);
        
    }

       public void OnMouseEnter()
    {
        player.PlayOneShot(clip);
    }
}
