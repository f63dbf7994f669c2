// The host of src/Assets: builds level lvl1 and plays a frame an argument.
using UnityEngine;
platform_movement platform = null;
// Ignores the level name and rebuilds the same scene, rebinding platform.
Application.LoadLevel = level => {
	platform = new platform_movement { ascendForce = 0.01f, initialVelocity = 1, pelletPrefab = new Rigidbody() };
	Object.scene = [platform, new Mothership_Behaviour { position = new(0, 5, 0) }, new Limit_Behaviour { position = new(2, 0, 0) }];
};
Application.LoadLevel("lvl1");
foreach (var frame in args) {
	// Each argument is one frame whose space-separated words are the held keys.
	Input.held = frame.Split(' ');
	// Snapshots let messages add or destroy objects mid-loop; objects added now first update next
	// frame.
	foreach (var thing in Object.scene.ToArray()) {
		thing.SendMessage("Update");
		thing.position += thing.velocity;
		// Within 1 unit, the other object receives the collision.
		foreach (var other in Object.scene.ToArray())
			if (other != thing && Vector3.Distance(other.position, thing.position) < 1)
				other.SendMessage("OnCollisionEnter", new Collision { gameObject = thing });
	}
	foreach (var thing in Object.scene.ToArray())
		thing.SendMessage("OnGUI");
	System.Console.WriteLine(platform.position);
}
