/*
 * Acts as a music or sound toggle button. The saved float keys UD_NOMUSIC and UD_NOSOUND hold 1
 * for on. Start copies them into RunDatas.B_ISMUSIC and B_ISSOUND and the button sprite. OnClick
 * flips the saved value, the flag and the sprite, then stops or starts audio through
 * AudioManagerClass.
 */
using UnityEngine;

public class UIAudioController : MonoBehaviour
{
    /// <summary>
    /// These pick which setting the button controls. If both are set, one click toggles both, and
    /// the sprite ends up showing the sound state.
    /// </summary>
    public bool bMusic;
    public bool bSound;
    
    // Use this for initialization
	void Start () 
    {
	    //サウンド調整
        if (bMusic == true)
        {
            // Any stored value other than 1 counts as off.
            if (AntiDataManager.LoadFloatData("UD_NOMUSIC") == 1)
            {
                RunDatas.B_ISMUSIC = true;
                GetComponent<UISprite>().spriteName = "btnMusic";
            }
            else
            {
                RunDatas.B_ISMUSIC = false;
                GetComponent<UISprite>().spriteName = "btnMusic1";
            }
        }
        if (bSound == true)
        {
            if (AntiDataManager.LoadFloatData("UD_NOSOUND") == 1)
            {
                RunDatas.B_ISSOUND = true;
                GetComponent<UISprite>().spriteName = "btnMusic";
            }
            else
            {
                RunDatas.B_ISSOUND = false;
                GetComponent<UISprite>().spriteName = "btnMusic1";
            }
        }
	}

    void OnClick()
    {
        //ミュージック
        if (bMusic == true)
        {
            //ミュージック
            if (AntiDataManager.LoadFloatData("UD_NOMUSIC") == 1)
            {
                //音を消す
                AntiDataManager.SaveFloatData("UD_NOMUSIC", 0);
                RunDatas.B_ISMUSIC = false;
                GetComponent<UISprite>().spriteName = "btnMusic1";
                // Turning music off destroys every Music-tagged object, including tracks started
                // by any AudioManagerClass in the scene.
                GameObject[] musicObjects = GameObject.FindGameObjectsWithTag("Music");
                foreach (GameObject gameObject in musicObjects)
                {
                    Destroy(gameObject);
                }
            }
            else
            {
                //音を流す
                AntiDataManager.SaveFloatData("UD_NOMUSIC", 1);
                RunDatas.B_ISMUSIC = true;
                GetComponent<UISprite>().spriteName = "btnMusic";
                // This needs an AudioManagerClass on the main camera. It always restarts MUSIC[0],
                // whichever track played before.
                Camera.main.GetComponent<AudioManagerClass>().PlayLoopMusicClip(0);
            }
        }

        //サウンド
        if (bSound == true)
        {
            if (AntiDataManager.LoadFloatData("UD_NOSOUND") == 1)
            {
                //音を消す
                AntiDataManager.SaveFloatData("UD_NOSOUND", 0);
                // Turning sound off only blocks new effects. Clips already playing continue until
                // they end or are destroyed.
                RunDatas.B_ISSOUND = false;
                GetComponent<UISprite>().spriteName = "btnMusic1";
            }
            else
            {
                //音を流す
                AntiDataManager.SaveFloatData("UD_NOSOUND", 1);
                RunDatas.B_ISSOUND = true;
                GetComponent<UISprite>().spriteName = "btnMusic";
                // Plays AUDIO[0] as click feedback through an AudioManagerClass on this same
                // GameObject, which must be present. B_ISSOUND was set just above, so the call is
                // not blocked.
                GetComponent<AudioManagerClass>().PlayClipNoLoopIndex(0);
            }
        }
    }



}
