// Stand-in for the Unity engine, not the engine: only what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine
{
	public class RequireComponentAttribute:Attribute
	{
		public RequireComponentAttribute(Type type){}
	}
	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T>(){return gameObject.GetComponent<T>();}
		public AudioSource audio{get{return GetComponent<AudioSource>();}}
	}
	public class MonoBehaviour:Component{}
	public class Transform:Component
	{
		private List<Transform> children=new();
		/// <summary>
		/// Setting parent only appends to the new parent's child list. Unlike Unity, the old parent
		/// keeps the child, and there is no getter.
		/// </summary>
		public Transform parent{set{value.children.Add(this);}}
		public int childCount{get{return children.Count;}}
		public Transform FindChild(string name){return children.Find(c=>c.gameObject.name==name);}
	}
	public class GameObject
	{
		private static List<GameObject> all=new();
		private List<Component> components=new();
		public string name;
		public bool activeSelf{get;private set;}=true;
		public GameObject(string name,params Type[] types)
		{
			this.name=name;
			all.Add(this);
			foreach(Type type in types.Prepend(typeof(Transform)))
			{
				Component c=(Component)Activator.CreateInstance(type);
				c.gameObject=this;
				components.Add(c);
			}
		}
		public static void Clear(){all.Clear();}
		public static GameObject Find(string name){return all.Find(g=>g.name==name);}
		public Transform transform{get{return GetComponent<Transform>();}}
		public T GetComponent<T>(){return components.OfType<T>().FirstOrDefault();}
		public void SetActive(bool value){activeSelf=value;}
	}
	public class TextMesh:Component
	{
		public string text;
	}
	public class AudioSource:Component
	{
		/// <summary>
		/// This does nothing here, where Unity plays the source's clip.
		/// </summary>
		public void Play(){}
	}
	public class Animator:Component
	{
		public void Play(string stateName){}
	}
	public static class Random
	{
		private static System.Random random=new();
		public static int Range(int min,int max){return random.Next(min,max);}
	}
}
