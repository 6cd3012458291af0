using System;
using System.Collections;
using UnityEngine;

public class DataManager : SMonoBehaviour<DataManager>
{
	// Seconds of boost left.
	public decimal boost;

	public decimal boostX = 1m;

	public bool isLoadedAll;

	private IEnumerator Start()
	{
		// isLoadedAll turns true only after the first load; BoostStart waits for it.
		yield return base.StartCoroutine(SMonoBehaviour<ServerManager>.Instance.ServerToLocal());
		this.isLoadedAll = true;
	}

	private void Update()
	{
		// Floored at zero: 0.05 left and a 0.1 frame give 0.
		this.boost = Math.Max(0m, this.boost - (decimal)Time.deltaTime);
	}

	// The server's text made ready to show.
	public string Rep(string text)
	{
		return text.Replace("\\n", "\n");
	}
}
