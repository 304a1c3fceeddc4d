using UnityEngine;

public class GrenadesMove : MonoBehaviour {
    Vector3 targetPos;

    float startx;
    public float endx;
    float starttime;
    float x;
    bool bResetTime;
    float fSYTime;

    // Use this for initialization
    void Start()
    {
        startx = this.transform.position.x;

        starttime = Time.time; //开始时间
    }


    // Update is called once per frame
    void Update()
    {
        // Horizontal speed grows with the distance, e.g. 10 units gives 10/5 × 3.5 = 7 units per
        // second.
        float fdis = Mathf.Abs(startx - endx);  //距离
        float fsx = fdis / 5;   //速度x
        if (endx > startx)
        {
            x = transform.position.x + Time.deltaTime * fsx * 3.5f;
        }
        else
        {
            x = transform.position.x - Time.deltaTime * fsx * 3.5f;
        }

        fSYTime = Time.time - starttime;    //y已执行时间
        // Height changes at 4t − 3t² units per second, so the object rises at first and sinks after t = 4/3
        // s.
        transform.position = new Vector3(x, (4 * fSYTime - 3 * fSYTime * fSYTime) * Time.deltaTime + transform.position.y, 0);
    }
}
