// Small working replacement for iTween: MoveTo eases on the sine in-out curve.
using System.Collections;
using UnityEngine;

public class iTween {
	public enum EaseType { easeInOutSine }
	static readonly HashSet<GameObject> moving = [];
	public static Hashtable Hash(params object[] args) {
		var h = new Hashtable();
		for (int i = 0; i < args.Length; i += 2) h[args[i]] = args[i + 1];
		return h;
	}
	public static void MoveTo(GameObject target, Hashtable args) {
		// Only position and time are read; the easetype and other keys that iTween honours are
		// ignored here.
		if (moving.Add(target)) Time.Run(Move(target, (Vector3)args["position"], (float)args["time"]), target);
	}
	public static int Count(GameObject target) => moving.Contains(target) ? 1 : 0;
	static IEnumerator Move(GameObject target, Vector3 to, float time) {
		var from = target.transform.position;
		for (float t = 0; t < time;) {
			yield return null;
			t += Time.deltaTime;
			target.transform.position = t < time ? Vector3.Lerp(from, to, (1 - MathF.Cos(MathF.PI * t / time)) / 2) : to;
		}
		moving.Remove(target);
	}
}
