/*
 * On a Fire1 press, a ray from the mouse through the main camera requests a path from the object
 * to the hit point; each frame the object then steps toward the current waypoint, advancing on
 * arrival.
 */
using System;
using UnityEngine;

[Serializable]
public class JSGridPlayer : JSPath
{
    public virtual void Update()
    {
        this.FindPath();
        this.MoveMethod();
    }

    private void MoveMethod()
    {
        // An empty path never moves.
        if (this.Index < this.Path.Length)
        {
            Vector3 vector = this.Path[this.Index];
            vector.y = 0;
            Vector3 direction = (vector - this.transform.position).normalized;
            // Aiming one unit ahead caps each step at deltaTime × 14, about 0.23 at 60 fps.
            this.transform.position = Vector3.MoveTowards(this.transform.position, this.transform.position + direction, Time.deltaTime * 14f);
            // Arrival checks only x and z, within 0.4 each way, since the target height was set to
            // 0.
            if (this.transform.position.x < vector.x + 0.4f && this.transform.position.x > vector.x - 0.4f && this.transform.position.z > vector.z - 0.4f && this.transform.position.z < vector.z + 0.4f)
            {
                this.Index++;
            }
        }
    }

    private void FindPath()
    {
        if (Input.GetButtonDown("Fire1"))
        {
            Ray ray = Camera.main.ScreenPointToRay(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0));
            RaycastHit raycastHit = default(RaycastHit);
            if (Physics.Raycast(ray, out raycastHit, float.PositiveInfinity))
            {
                this.CallJSPath(this.transform.position, raycastHit.point);
            }
        }
    }
}
