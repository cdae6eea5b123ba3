// Does the engine's part: builds and starts the scene, then runs each line of input (README.md).
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    private static void Main()
    {
        GameObject[] scene =
        {
            new GameObject("Cursor", typeof(Cursor)),
            new GameObject("Player", typeof(Rigidbody2D), typeof(PlayerControl)),
            new GameObject("Pointer", typeof(Reticle)),
            new GameObject("Panel", typeof(RectTransform)),
            new GameObject("InputField", typeof(InputField)),
            new GameObject("InputText", typeof(Text)),
            new GameObject("Menu", typeof(UI))
        };
        // Makes the Pointer a child of the Player, so the Player's transform lists it as child 0.
        scene[2].transform.SetParent(scene[1].transform);
        var rigid = scene[1].GetComponent<Rigidbody2D>();
        // Start reaches every object once, in array order, before any input line is read.
        Array.ForEach(scene, o => o.SendMessage("Start"));
        for (string line; (line = Console.ReadLine()) != null;)
        {
            var words = line.Split(' ');
            // A line that begins with a number is one frame: mouse x, mouse y, horizontal axis,
            // and an optional trailing "jump". For example, "3 4 -1 jump" sets the mouse to (3, 4,
            // 0), the axis to -1 and jump to true.
            if (float.TryParse(words[0], out float x))
            {
                Input.mousePosition = new(x, float.Parse(words[1]), 0f);
                Input.horizontal = float.Parse(words[2]);
                Input.jump = line.EndsWith("jump");
                Array.ForEach(scene, o => o.SendMessage("Update"));
                // Physics steps after every Update, so forces added this frame move the player in
                // the same step.
                rigid.Step();
            }
            else
            {
                // Any other line names a method to send to Menu, and the rest of the line is put
                // into InputText first so that method can read it.
                scene[5].GetComponent<Text>().text = string.Join(" ", words[1..]);
                scene[6].SendMessage(words[0]);
            }
            Console.WriteLine($"player {scene[1].transform.position} velocity {(Vector3)rigid.velocity} spin {rigid.angularVelocity:F2} pointer {scene[2].transform.position} panel {scene[3].transform.localScale.x} field {scene[4].GetComponent<InputField>().image.color}");
        }
    }
}
