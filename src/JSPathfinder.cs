using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class JSPathfinder : MonoBehaviour
{
    public int Size = 20;
    public Vector3[] Blocked = new Vector3[] { };

    /// <summary>
    /// Sends GetJSPath the cell centres from after the start cell to the end cell; empty where there is no route.
    /// </summary>
    public virtual void FindJSPath(Vector3[] message)
    {
        int start = this.Cell(message[0]);
        int end = this.Cell(message[1]);
        int[] next = new int[this.Size * this.Size];
        Array.Fill(next, -1);
        foreach (Vector3 blocked in this.Blocked)
        {
            next[this.Cell(blocked)] = -2;
        }
        // Breadth-first outward from the end: each reached cell points at its next step toward it.
        Queue<int> queue = new Queue<int>();
        if (end >= 0 && next[end] == -1)
        {
            next[end] = end;
            queue.Enqueue(end);
        }
        while (queue.Count > 0)
        {
            int cell = queue.Dequeue();
            foreach (int step in new int[] { this.Size, -this.Size, 1, -1 })
            {
                int near = cell + step;
                if (near >= 0 && near < next.Length && (Math.Abs(step) > 1 || near / this.Size == cell / this.Size) && next[near] == -1)
                {
                    next[near] = cell;
                    queue.Enqueue(near);
                }
            }
        }
        List<Vector3> route = new List<Vector3>();
        for (int cell = start; cell >= 0 && next[cell] >= 0 && cell != end; cell = next[cell])
        {
            route.Add(new Vector3(next[cell] / this.Size, message[1].y, next[cell] % this.Size));
        }
        base.gameObject.SendMessage("GetJSPath", route.ToArray());
    }

    private int Cell(Vector3 position)
    {
        int x = (int)Math.Round(position.x);
        int z = (int)Math.Round(position.z);
        return x < 0 || z < 0 || x >= this.Size || z >= this.Size ? -1 : x * this.Size + z;
    }
}
