/*
 * Builds a sprite from the stage's top-mask texture and shows it on this object's SpriteRenderer;
 * stage N uses txtTopmask[N-1].
 */
using UnityEngine;

public class LoadTopMask : MonoBehaviour
{
    public Texture2D[] txtTopmask;
    void Start()
    {
        // Stages outside 1–4 leave the current sprite in place.
        switch (RunDatas.N_STAGECHOOSE)
        {
            case 1:
                Sprite temp1;
                // The rectangle covers the whole texture and the pivot (0.5, 0.5) centres the
                // sprite; for example, a 512×128 texture gives Rect(0, 0, 512, 128).
                temp1 = Sprite.Create(txtTopmask[0], new Rect(0, 0, txtTopmask[0].width, txtTopmask[0].height), new Vector2(0.5f, 0.5f));
                GetComponent<SpriteRenderer>().sprite = temp1;
                break;
            case 2:
                temp1 = Sprite.Create(txtTopmask[1], new Rect(0, 0, txtTopmask[1].width, txtTopmask[1].height), new Vector2(0.5f, 0.5f));
                GetComponent<SpriteRenderer>().sprite = temp1;
                break;
            case 3:
                temp1 = Sprite.Create(txtTopmask[2], new Rect(0, 0, txtTopmask[2].width, txtTopmask[2].height), new Vector2(0.5f, 0.5f));
                GetComponent<SpriteRenderer>().sprite = temp1;
                break;
            case 4:
                temp1 = Sprite.Create(txtTopmask[3], new Rect(0, 0, txtTopmask[3].width, txtTopmask[3].height), new Vector2(0.5f, 0.5f));
                GetComponent<SpriteRenderer>().sprite = temp1;
                break;
        }
    }
}
