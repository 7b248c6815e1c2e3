// The example: it does the engine's part for one scene and no more. A click at the screen point X Y
// sends the player around a wall; each frame prints where it stands.
using System;
using UnityEngine;

public class Program
{
    public static GameObject Scene(bool player2D)
    {
        GameObject player = new GameObject();
        player.AddComponent<JSPathfinder>().Blocked = new Vector3[] { new Vector3(1, 0, 0), new Vector3(1, 0, 1), new Vector3(1, 0, 2) };
        if (player2D)
        {
            player.AddComponent<JSGridPlayer2D>();
        }
        else
        {
            player.AddComponent<JSGridPlayer>();
        }
        return player;
    }

    public static bool Frame(GameObject player)
    {
        Vector3 position = player.transform.position;
        player.SendMessage("Update");
        Input.buttonDown = null;
        return Vector3.Distance(position, player.transform.position) > 0;
    }

    public static void Main(string[] args)
    {
        GameObject player = Program.Scene(args.Length > 2 && args[2] == "2d");
        Input.mousePosition = new Vector3(float.Parse(args[0]), float.Parse(args[1]), 0);
        Input.buttonDown = "Fire1";
        Console.WriteLine(player.transform.position);
        while (Program.Frame(player))
        {
            Console.WriteLine(player.transform.position);
        }
    }
}
