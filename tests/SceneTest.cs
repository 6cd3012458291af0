using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test on the example's scene, with a fresh server record, data folder and PlayerPrefs; Do types lines as the example reads them.
public abstract class SceneTest
{
	private StringWriter output = new StringWriter();

	/// <summary>
	/// Tests share the static scene, server record and console, so parallel runs are off.
	/// </summary>
	protected SceneTest()
	{
		// Reset before Build: Build's first frames load the record from the server.
		GameServer.Reset();
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		Console.SetOut(this.output);
		Scene.Build();
	}

	protected string Do(params string[] lines)
	{
		this.output.GetStringBuilder().Clear();
		Array.ForEach(lines, Program.Command);
		return this.output.ToString();
	}

	protected static DataManager Data => SMonoBehaviour<DataManager>.Instance;
}
