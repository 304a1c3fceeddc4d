/*
 * Plays sound effects and music by spawning a new GameObject with its own AudioSource for each
 * request, copying Volume and Pitch onto it. RunDatas.B_ISSOUND gates every effect call and
 * RunDatas.B_ISMUSIC gates every music call. Spawned objects are tagged so other code can find
 * them: one-shot effects are tagged AudioNoloop and destroyed after their clip length, looping
 * effects are tagged Audio, and music is tagged Music. GetAudioNum counts the AudioNoloop objects
 * so that most one-shot calls can refuse to play once too many overlap. Start handles the optional
 * automatic playback of index 0 of each array.
 */
using UnityEngine;

public class AudioManagerClass : MonoBehaviour {
	public AudioClip[] AUDIO;//効果音
	public AudioClip[] MUSIC;//ミュージック
    public bool uiClickPlay;//クリック時に再生するか
    public bool PlayOnAwakeAudioIndex0;//オーディオのインデックス0を出現時に再生するか
    public bool PlayOnAwakeMusicIndex0;//ミュージックのインデックス0を出現時に再生するか
    /// <summary>
    /// When positive, Start plays only AUDIO[0], after this many seconds, and the automatic start
    /// of MUSIC[0] is skipped entirely.
    /// </summary>
    public float fDelayTime;//0より大きいなら、OnAwake再生は遅延する

    [Range(0.0f, 1.0f)]
    public float Volume = 1f;//1が最大
    [Range(-3.0f, 3.0f)] 
    public float Pitch = 1f;//早さ

    void Start()
    {
        if (fDelayTime > 0.0f)
        {//オーディオ再生のみ
            if (AUDIO.Length > 0 && PlayOnAwakeAudioIndex0 && RunDatas.B_ISSOUND == true)
            {
                // Invoke finds the method by its name string, so PlayClipNoLoop must keep that
                // name for this call to resolve. The delayed call applies that method's cap of 10
                // rather than the cap of 30 used in the immediate path below.
                Invoke("PlayClipNoLoop", fDelayTime);
            }
        }
        else
        {
            //ミュージック
            if (MUSIC.Length > 0 && PlayOnAwakeMusicIndex0 && RunDatas.B_ISMUSIC == true)
            {
                // The clip name is built into the object name so that
                // CloseMainMusicPlayNewMusicLoop can find this object again with GameObject.Find.
                // The Music tag lets UIAudioController destroy all music at once.
                GameObject gameObjectMusic = new GameObject("Music: " + MUSIC[0].name);
                gameObjectMusic.tag = "Music";
                gameObjectMusic.transform.position = new Vector3(0, 0, 0);
                AudioSource audioSourceMusic = gameObjectMusic.AddComponent<AudioSource>();
                audioSourceMusic.clip = MUSIC[0];
                // Music loops until its object is destroyed, so nothing here ever removes it.
                audioSourceMusic.loop = true;
                audioSourceMusic.volume = Volume;
                audioSourceMusic.pitch = Pitch;
                audioSourceMusic.Play();
            }

            //オーディオ
            if (AUDIO.Length > 0 && PlayOnAwakeAudioIndex0 && RunDatas.B_ISSOUND == true)
            {
                // Skips the effect once 30 AudioNoloop objects exist. This immediate path allows
                // 30, while the other one-shot methods stop at 10.
                if (GetAudioNum() >= 30)
                    return;
                GameObject gameObject = new GameObject("AudioNoloop: " + AUDIO[0].name);
                // The AudioNoloop, Audio and Music tags must exist in the project's tag list,
                // because assigning an undefined tag throws.
                gameObject.tag = "AudioNoloop";
                gameObject.transform.position = new Vector3(0, 0, 0);
                AudioSource audioSource = gameObject.AddComponent<AudioSource>();
                audioSource.clip = AUDIO[0];
                audioSource.volume = Volume;
                audioSource.pitch = Pitch;
                audioSource.Play();
                // The object removes itself after the clip's length in seconds, and this removal
                // is what lets GetAudioNum's count fall again.
                Destroy(gameObject, audioSource.clip.length);
            }
        }
    }

    /// <summary>
    /// アニメーションキーイベント再生用
    /// </summary>
    public void AnmPlayClipToThisObjPoint(int nIndex)
    { 
        // nIndex must be a valid index into AUDIO, because the guard only checks that the array is
        // not empty.
        if (AUDIO.Length > 0 && RunDatas.B_ISSOUND == true)
        {
            if (GetAudioNum() >= 10)
                return;
            GameObject gameObject = new GameObject("AudioNoloop: " + AUDIO[nIndex].name);
            gameObject.tag = "AudioNoloop";
            gameObject.transform.position = new Vector3(0, 0, 0);
            AudioSource audioSource = gameObject.AddComponent<AudioSource>();
            audioSource.clip = AUDIO[nIndex];
            audioSource.volume = Volume;
            audioSource.pitch = Pitch;
            audioSource.Play();
            Destroy(gameObject, audioSource.clip.length);
        }
    }

    /// <summary>
    /// オーディオをループ再生(下ではAudioNoloop命名が違う)
    /// </summary>
    public void PlayLoopClip(int nIndex)
    {
        // Looping effects get the Audio tag, so GetAudioNum does not count them and no cap
        // applies. They are not destroyed here and keep playing until other code removes them.
        if (AUDIO.Length > 0 && RunDatas.B_ISSOUND == true)
        {
            GameObject gameObject = new GameObject("Audio: " + AUDIO[nIndex].name);
            gameObject.tag = "Audio";
            gameObject.transform.position = new Vector3(0, 0, 0);
            AudioSource audioSource = gameObject.AddComponent<AudioSource>();
            audioSource.clip = AUDIO[nIndex];
            audioSource.volume = Volume;
            audioSource.pitch = Pitch;
            audioSource.loop = true;
            audioSource.Play();
        }
    }

    /// <summary>
    /// ミュージックをループ再生
    /// </summary>
    public void PlayLoopMusicClip(int nIndex)
    {
        // Plays MUSIC[nIndex] whether or not another music object already exists.
        if (MUSIC.Length > 0 && RunDatas.B_ISMUSIC == true)
        {
            GameObject gameObject = new GameObject("Music: " + MUSIC[nIndex].name);
            gameObject.tag = "Music";
            gameObject.transform.position = new Vector3(0, 0, 0);
            AudioSource audioSource = gameObject.AddComponent<AudioSource>();
            audioSource.clip = MUSIC[nIndex];
            audioSource.volume = Volume;
            audioSource.pitch = Pitch;
            audioSource.loop = true;
            audioSource.Play();
        }
    }

    /// <summary>
    /// ミュージックをループ再生の切り替えを同時に行う(ステージ切り替えの際に)
    /// </summary>
    public void CloseMainMusicPlayNewMusicLoop(int nCloseIndex, int nNewPlayIndex)
    {
        if (MUSIC.Length > 0 && RunDatas.B_ISMUSIC == true)
        {
            // Find returns the first active object with exactly this name, or null if the old
            // track was never started, so at most one copy is destroyed.
            GameObject oldMusic = GameObject.Find("Music: " + MUSIC[nCloseIndex].name);
            if (oldMusic != null) Destroy(oldMusic);//切り替え前のミュージックをデストロイする

            GameObject gameObject = new GameObject("Music: " + MUSIC[nNewPlayIndex].name);//新しいミュージック
            gameObject.tag = "Music";
            gameObject.transform.position = new Vector3(0, 0, 0);
            AudioSource audioSource = gameObject.AddComponent<AudioSource>();
            audioSource.clip = MUSIC[nNewPlayIndex];
            audioSource.volume = Volume;
            audioSource.pitch = Pitch;
            audioSource.Play();
            audioSource.loop = true;
        }
    }

    /// <summary>
    /// Runs when the UI click message arrives by this name. The clip is tagged Audio, so these
    /// clicks are neither counted by GetAudioNum nor capped.
    /// </summary>
    void OnClick()
    {
        if (uiClickPlay == true)
        {
            if (AUDIO.Length > 0 && RunDatas.B_ISSOUND == true)
            {
                GameObject gameObject = new GameObject("Audio: " + AUDIO[0].name);
                gameObject.tag = "Audio";
                gameObject.transform.position = new Vector3(0, 0, 0);
                AudioSource audioSource = gameObject.AddComponent<AudioSource>();
                audioSource.clip = AUDIO[0];
                audioSource.volume = Volume;
                audioSource.pitch = Pitch;
                audioSource.Play();
                Destroy(gameObject, audioSource.clip.length);
            }
        }
    }

    public void PlayClipNoLoop()
    {
        if (AUDIO.Length > 0 && RunDatas.B_ISSOUND == true)
        {
            // Refuses to play once 10 AudioNoloop effects are alive. For example, an eleventh
            // rapid call is dropped until one of the earlier clips ends.
            if (GetAudioNum() >= 10)
                return;
            GameObject gameObject = new GameObject("AudioNoloop: " + AUDIO[0].name);
            gameObject.tag = "AudioNoloop";
            gameObject.transform.position = new Vector3(0, 0, 0);
            AudioSource audioSource = gameObject.AddComponent<AudioSource>();
            audioSource.clip = AUDIO[0];
            audioSource.volume = Volume;
            audioSource.pitch = Pitch;
            audioSource.loop = false;
            audioSource.Play();
            Destroy(gameObject, audioSource.clip.length);
        }
    }

    public void PlayClipNoLoopIndex(int nIndex)
    {
        if (AUDIO.Length > 0 && RunDatas.B_ISSOUND == true)
        {
            if (GetAudioNum() >= 10)
                return;
            GameObject gameObject = new GameObject("AudioNoloop: " + AUDIO[nIndex].name);
            gameObject.tag = "AudioNoloop";
            gameObject.transform.position = new Vector3(0, 0, 0);
            AudioSource audioSource = gameObject.AddComponent<AudioSource>();
            audioSource.clip = AUDIO[nIndex];
            audioSource.volume = Volume;
            audioSource.pitch = Pitch;
            audioSource.loop = false;
            audioSource.Play();
            Destroy(gameObject, audioSource.clip.length);
        }
    }

    /// <summary>
    /// Counts only active objects tagged AudioNoloop and scans the scene on each call.
    /// </summary>
    public int GetAudioNum()
    {
        return GameObject.FindGameObjectsWithTag("AudioNoloop").Length;
    }
    /// <summary>
    /// Returns the clip's length in seconds, unaffected by Pitch.
    /// </summary>
    public float GetClipLenght(int nIndex)
    {
        return AUDIO[nIndex].length;
    }

}
