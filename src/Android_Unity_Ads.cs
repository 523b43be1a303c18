using UnityEngine;
public class Android_Unity_Ads : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to wake; any later instance destroys its own GameObject in Awake,
    /// so this keeps pointing at the first.
    /// </summary>
    public static Android_Unity_Ads m_Android_Unity_Ads = null;
    public static int ChaPing_Id;
    public static int ShiPin_Id;

    void Awake()
    {
        if (m_Android_Unity_Ads == null)
        {
            m_Android_Unity_Ads = this;
        }
        else
        {
            if (m_Android_Unity_Ads != null)
                Destroy(this.gameObject);
        }
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // On Android the Back button arrives as Escape, so this calls the activity's OutGame with
        // 0, while Quit sends 1.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            AndroidJavaClass _androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject _androidJavaObject = _androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
            _androidJavaObject.Call("OutGame", 0);
        }
    }
    public static void ChaPingShow()
    {
        Debug.Log("ChaPingId..........." + ChaPing_Id);
        // The current activity is looked up afresh through UnityPlayer's static field on every
        // call.
        AndroidJavaClass _androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject _androidJavaObject = _androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
        // Sends whatever ChaPing_Id holds at call time, 0 until something assigns it.
        _androidJavaObject.Call("ShowChaPing", ChaPing_Id);
    }

    /// <summary>
    /// Unlike ChaPingShow this needs an instance, such as m_Android_Unity_Ads.
    /// </summary>
    public void ShiPinShow()
    {
       
        AndroidJavaClass _androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject _androidJavaObject = _androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
        _androidJavaObject.Call("ShowVideoAD", ShiPin_Id);
    }

    public void Quit()
    {
        AndroidJavaClass _androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject _androidJavaObject = _androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
        _androidJavaObject.Call("OutGame", 1);
    }

    public void VideoHandleAds(string _id)
    {
    }
}
