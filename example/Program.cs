// Example: does the engine's part: loads a level, starts soundPlayer, picks up the checkpoints named.
using System;
using System.Reflection;
using UnityEngine;
public static class Program
{
	public static soundPlayer Load(params string[] checkPoints)
	{
		// Empties the stub's global object list, so Find sees only this level's objects when Load
		// runs again, as each test does.
		GameObject.Clear();
		Transform main=new GameObject("MAIN").transform;
		foreach(string name in new[]{"chepointCounter","Award"})new GameObject(name,typeof(TextMesh),typeof(Animator)).transform.parent=main;
		// The CheckPoints parent is made only when names are given, so a call with none builds no
		// such object.
		if(checkPoints.Length>0)
		{
			Transform parent=new GameObject("CheckPoints").transform;
			foreach(string name in checkPoints)new GameObject(name).transform.parent=parent;
		}
		soundPlayer player=new GameObject("Player",typeof(AudioSource),typeof(soundPlayer)).GetComponent<soundPlayer>();
		// Nothing else calls Start here, so reflection finds it as a private instance method and
		// runs it once before the player is returned.
		typeof(soundPlayer).GetMethod("Start",BindingFlags.NonPublic|BindingFlags.Instance).Invoke(player,null);
		return player;
	}
	public static TextMesh Text(string name){return GameObject.Find(name).GetComponent<TextMesh>();}
	public static void Main(string[] args)
	{
		soundPlayer player=Load(args);
		foreach(string name in args)
		{
			player.GotCheckPoint(name);
			Console.WriteLine(Text("Award").text+" | "+Text("chepointCounter").text+" | "+player.LastCPname);
		}
	}
}
