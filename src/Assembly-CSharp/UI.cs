/*
 * Button handlers for a menu: quit, hide or show the object named Panel, join a server at the
 * typed address, or load the Lobby scene to host.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UI : NetworkBehaviour
{
    private GameObject panel;
    private Transform[] things;

    private void Start()
    {
        panel = GameObject.Find("Panel");
    }

    private void Update()
    {
    }

    public void QuitGame()
    {
        Application.Quit();
    }

    public void HidePanel()
    {
        // Scaling to zero hides the panel but keeps it active and findable.
        panel.GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
    }

    public void ShowPanel()
    {
        panel.GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
    }

    public void ConnectIp()
    {
        // Empty text starts no client; the input field turns red instead.
        if (GameObject.Find("InputText").GetComponent<Text>().text.Length > 0)
        {
            string ip = GameObject.Find("InputText").GetComponent<Text>().text;
            NetworkManager.singleton.networkAddress = ip;
            NetworkManager.singleton.StartClient();
        }
        else
        {
            GameObject.Find("InputField").GetComponent<InputField>().image.color = Color.red;
        }
    }

    public void HostGame()
    {
        SceneManager.LoadScene("Lobby");
    }
}
