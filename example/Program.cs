// The host: the hint hand, then a hat for each argument colour:tag.
using UnityEngine;

// Queues the component's Start and Update on the frame loop.
var hand = new GameObject("angosht").AddComponent<move_angosht>();
hand.maghsad = new GameObject("maghsad");
hand.maghsad.transform.position = new(4, 2, 0);
hand.time_s = 1;
Play(13);
hand.gameObject.SetActive(false);
foreach (var arg in args) {
	// red:Player yields colour red and tag Player; without a colon, p[1] fails.
	var p = arg.Split(':');
	var hat = new GameObject("kolah_" + p[0]);
	hat.AddComponent<Renderer>();
	var kolah = hat.AddComponent<coli_kolah_1_11>();
	kolah.name_ = kolah.colors_ = p[0];
	kolah.tedad = 1;
	// Fills each public GameObject or AudioSource field with a fresh object named after the field.
	foreach (var f in typeof(coli_kolah_1_11).GetFields())
		if (f.FieldType == typeof(GameObject)) f.SetValue(kolah, new GameObject(f.Name));
		else if (f.FieldType == typeof(AudioSource)) f.SetValue(kolah, new GameObject(f.Name).AddComponent<AudioSource>());
	// One frame lets Start and the first Update run before the mouse messages.
	Play(1);
	hat.SendMessage("OnMouseDown");
	hat.transform.position = new(5, 1, 0);
	hat.SendMessage("OnMouseUp");
	hat.SendMessage("OnTriggerEnter2D", new GameObject("target") { tag = p[1] }.AddComponent<Collider2D>());
	Play(30);
}

static void Play(int frames) {
	for (int i = 0; i < frames; i++) Time.Step(.1f);
}
