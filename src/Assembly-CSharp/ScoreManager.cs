/*
 * Holds four team scores as SyncVars, replicated from server to clients.
 */
using UnityEngine.Networking;

public class ScoreManager : NetworkBehaviour
{
    [SyncVar]
    public int redScore;
    [SyncVar]
    public int greenScore;
    [SyncVar]
    public int blueScore;
    [SyncVar]
    public int yellowScore;

    private void Start()
    {
    }

    private void Update()
    {
    }
}
