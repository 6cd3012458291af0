/*
 * Clears its own and the sub-explanation text meshes, then writes a fixed description plus the
 * User.chip count, read once at Start and never refreshed.
 */
using SylaRiaFramework;
using UnityEngine;

public class BoostText : MonoBehaviour
{
	public TextMesh tm;

	public GameObject SubExplain;

	private TextMesh Stm;

	private void Start()
	{
		this.tm = base.GetComponent<TextMesh>();
		this.tm.text = string.Empty;
		this.Stm = this.SubExplain.GetComponent<TextMesh>();
		this.Stm.text = string.Empty;
		this.Show();
	}

	private void Show()
	{
		string str = "彼から貰ったプレゼントの数々。\n彼女にとっては宝物である。\n愛の重さが加速する。\n\n";
		str += "所持プレゼント数:" + User.chip + "個";
		base.GetComponent<TextMesh>().text = str;
	}
}
