using UnityEngine;

/// <summary>
/// Sets tower levels from inspector values before any Start runs.
/// </summary>
public class SetGunLevel : MonoBehaviour
{			
			public long lGunTowerLever;
			public long lRocklauncherLevel;
			
			/// <summary>
			/// Runs in Awake so the GetLvSet scripts read these levels in their Start.
			/// </summary>
			void Awake ()
			{
						RunDatas.L_GUNTOWERLEVEL = lGunTowerLever;
						RunDatas.L_ROCKLAUNCHERLEVEL = lRocklauncherLevel;
			}
			
			// Use this for initialization
			void Start ()
			{
						
			}
			
			// Update is called once per frame
			void Update ()
			{
						
			}
}
