/*
 * Tracks checkpoint pickups: each one plays the attached audio, shows a random award word and an
 * "N of M" counter, then fades both texts. Start must run first, because it finds both texts under
 * MAIN and counts the children of CheckPoints.
 */
using UnityEngine;
[RequireComponent ( typeof ( AudioSource ) )]
public class soundPlayer:MonoBehaviour
{
	private string[] awards={"Awesome","Amazing","Bang-up","Great","Groovy","Not Bad","Good","Hot","Good Enough","Super","You Rock"};
	private TextMesh count;
	private TextMesh award;
	private int cpAmount;
	private int cpPickedUp;
	private string lastCPname="StartPoint";
	public string LastCPname{get{return lastCPname;}private set{lastCPname=value;}}
	
	private void Start()
	{
		Transform main_ = GameObject.Find("MAIN").transform;//auf main
		count =main_.FindChild("chepointCounter").GetComponent<TextMesh>();
		award =main_.FindChild("Award").GetComponent<TextMesh>();		
		try{
				// If CheckPoints is missing, the exception is swallowed and the total stays zero,
				// so the counter would read "1 of 0".
				cpAmount=GameObject.Find("CheckPoints").transform.childCount;//the checkpoints
			}catch{}
		count.text=string.Empty;
		award.text=string.Empty;
	}
	
	public void GotCheckPoint(string checkPointName)
	{
		audio.Play();
		// The integer Random.Range excludes its maximum, so any of the eleven words can be picked.
		award.text=awards[Random.Range(0,awards.Length)];
		cpPickedUp++;		
		count.text=""+cpPickedUp+" of "+cpAmount;
		LastCPname=checkPointName;	
		award.GetComponent<Animator>().Play("fadeOut");
		count.GetComponent<Animator>().Play("fadeOut");
	}
	
	public void ShowGUI()
	{
		SetVisible(true);
	}	
	
	public void HideGUI()
	{
		SetVisible(false);
	}
	
	private void SetVisible(bool visible)
	{	
		count.gameObject.SetActive(visible);
		award.gameObject.SetActive(visible);
	}
}
