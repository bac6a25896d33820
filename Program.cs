// Plays the engine's part for one scene.
using UnityEngine;

// Builds three objects, sends Start to each once, then steps 120 frames of 1/60 second, sending
// Update to every object and printing their state every 30 frames.
Time.deltaTime = 1f / 60f;
GameObject drop = new();
drop.AddComponent<NotEnough>();
GameObject shine = new();
shine.AddComponent<RectTransform>();
shine.AddComponent<RotateShiningBgd>().angleShift = 90;
GameObject item = new();
flyToMeter fly = item.AddComponent<flyToMeter>();
fly.meter = new();
fly.meter.transform.position = new(300, 0, 0);
fly.speed = 3;
fly.initPos = new GameObject().transform;
GameObject[] scene = { drop, shine, item };
foreach (GameObject gameObject in scene)
{
    gameObject.SendMessage("Start");
}
for (int frame = 1; frame <= 120; frame++)
{
    if (frame == 90)
    {
        // Called before this frame's Update calls, so frame 90's Update already sees it.
        fly.Activate();
    }
    foreach (GameObject gameObject in scene)
    {
        gameObject.SendMessage("Update");
    }
    // Printouts fall half a simulated second apart.
    if (frame % 30 == 0)
    {
        Console.WriteLine($"{frame}: drop {drop.activeSelf} {drop.transform.position.y:F1}, shine {shine.transform.eulerAngles.z:F1}, item {item.activeSelf} {item.transform.position.x:F1}");
    }
}
