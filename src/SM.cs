/*
 * Public wrappers that load a scene by name or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class SM : MonoBehaviour
{
    public void LoadScene(string name)
    {

        SceneManager.LoadScene(name);

    }

    public void Quit()
    {

        Application.Quit();

    }
}
