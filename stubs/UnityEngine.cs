// Stand-in for the Unity engine: only the members that src/ calls, plus one frame of the engine (Engine.runFrame).
// Nothing is drawn or heard; sound and particles keep what they were told.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		internal static List<Object> objects=new List<Object>();

		public Object(){
			objects.Add(this);
		}

		public static T FindObjectOfType<T>() where T:Object{
			return objects.OfType<T>().FirstOrDefault();
		}
	}

	public class MonoBehaviour : Object {
		internal bool started;

		public void StartCoroutine(IEnumerator routine){
			while(routine.MoveNext()){
			}
		}
	}

	// The engine's own part: one frame calls Start once on each MonoBehaviour not yet started, then Update on each.
	public static class Engine {
		public static void runFrame(){
			List<MonoBehaviour> behaviours=Object.objects.OfType<MonoBehaviour>().ToList();
			foreach(MonoBehaviour behaviour in behaviours){
				if(!behaviour.started){
					behaviour.started=true;
					call(behaviour,"Start");
				}
			}
			foreach(MonoBehaviour behaviour in behaviours){
				call(behaviour,"Update");
			}
		}

		private static void call(MonoBehaviour behaviour,string name){
			MethodInfo method=behaviour.GetType().GetMethod(name,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
			if(method!=null){
				method.Invoke(behaviour,null);
			}
		}
	}

	public class GameObject : Object {
		public bool activeSelf{ get; private set; }=true;

		public void SetActive(bool value){
			activeSelf=value;
		}
	}

	public struct Vector2 {
		public float x,y;
	}

	public struct Vector3 {
		public float x,y,z;
	}

	public static class Mathf {
		public static int FloorToInt(float f){
			return (int)Math.Floor(f);
		}

		public static int Max(int a,int b){
			return Math.Max(a,b);
		}
	}

	public static class Time {
		public static float time{
			get{
				return (float)(DateTime.Now-Process.GetCurrentProcess().StartTime).TotalSeconds;
			}
		}
	}

	public class WaitForEndOfFrame {
	}

	// The save store, kept in memory for the run.
	public static class PlayerPrefs {
		private static Dictionary<string,object> values=new Dictionary<string,object>();

		public static int GetInt(string key,int defaultValue=0){
			return values.TryGetValue(key,out object value) ? (int)value : defaultValue;
		}

		public static void SetInt(string key,int value){
			values[key]=value;
		}

		public static string GetString(string key,string defaultValue=""){
			return values.TryGetValue(key,out object value) ? (string)value : defaultValue;
		}

		public static void SetString(string key,string value){
			values[key]=value;
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Object {
		public AudioClip clip;
		public bool isPlaying{ get; private set; }

		public void Play(){
			isPlaying=true;
		}
	}

	public class ParticleSystem : Object {
		public bool isPlaying{ get; private set; }
		public int particleCount{ get; private set; }

		public void Play(){
			isPlaying=true;
		}

		public void Emit(int count){
			particleCount+=count;
		}
	}
}

namespace UnityEngine.UI {
	public struct UIVertex {
	}

	public class Graphic : MonoBehaviour {
		// What the canvas draws for this graphic, filled by Rebuild.
		public List<UIVertex> vertices=new List<UIVertex>();

		// The canvas calls this when the graphic has changed.
		public void Rebuild(){
			vertices.Clear();
			OnFillVBO(vertices);
		}

		// One quad: four vertices.
		protected virtual void OnFillVBO(List<UIVertex> vbo){
			for(int i=0;i<4;i++){
				vbo.Add(new UIVertex());
			}
		}
	}

	public class Text : Graphic {
		public string text;
	}
}
