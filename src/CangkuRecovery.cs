/*
 * Refills the shared warehouse value on a timer, caps it at the maximum and shows the fill ratio
 * on the attached slider.
 */
using UnityEngine;

public class CangkuRecovery : MonoBehaviour {
    public float fRecoverySpeed;
    public float fRecoveryNum;

	// Use this for initialization
	void Start () {
        // The interval is read once here, so later changes to fRecoverySpeed do not alter the
        // running schedule.
        InvokeRepeating("RecoveryCk", 0.3f, fRecoverySpeed);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void RecoveryCk()
    {
        if (RunDatas.F_CANGKUNOW < RunDatas.F_CANGKUMAX)
        {
            RunDatas.F_CANGKUNOW += fRecoveryNum;

            if (RunDatas.F_CANGKUNOW >= RunDatas.F_CANGKUMAX)
            {
                RunDatas.F_CANGKUNOW = RunDatas.F_CANGKUMAX;
            }

            GetComponent<UISlider>().value = RunDatas.F_CANGKUNOW / RunDatas.F_CANGKUMAX;
        }
    }
}
