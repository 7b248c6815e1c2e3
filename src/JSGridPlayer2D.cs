/*
 * Same click-to-path flow as JSGridPlayer, but moves straight at the full waypoint, z included,
 * and arrives within 0.4 units of straight-line distance.
 */
using System;
using UnityEngine;

[Serializable]
public class JSGridPlayer2D : JSPath
{
    public virtual void Update()
    {
        this.FindPath();
        this.MoveMethod();
    }

    private void MoveMethod()
    {
        if (this.Index < this.Path.Length)
        {
            // MoveTowards stops at the waypoint, so it never overshoots.
            this.transform.position = Vector3.MoveTowards(this.transform.position, this.Path[this.Index], Time.deltaTime * 14f);
            if (Vector3.Distance(this.transform.position, this.Path[this.Index]) < 0.4f)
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
            // A click that hits no collider leaves the current path running.
            if (Physics.Raycast(ray, out raycastHit, float.PositiveInfinity))
            {
                this.CallJSPath(this.transform.position, raycastHit.point);
            }
        }
    }
}
