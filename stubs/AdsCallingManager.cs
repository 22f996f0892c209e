// A plain stand-in for the ad service, compiled into the game: it shows no ad and says so.
using UnityEngine;

public class AdsCallingManager : MonoBehaviour
{
    public void showAdds()
    {
        Debug.Log("Ad asked for (stand-in: no ad shown)");
    }
}
