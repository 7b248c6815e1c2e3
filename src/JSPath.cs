/*
 * Holds the waypoints and index the movers walk; CallJSPath sends start and end as a FindJSPath
 * message to this GameObject, and GetJSPath installs a new path at index 0.
 */
using System;
using UnityEngine;

[Serializable]
public class JSPath : MonoBehaviour
{
    protected Vector3[] Path;
    protected int Index = 0;

    public JSPath()
    {
        this.Path = new Vector3[] { };
    }

    public virtual void Start()
    {
    }

    public virtual void GetJSPath(Vector3[] path)
    {
        if (this.Path.Length > 0)
        {
            this.Path = new Vector3[] { };
        }
        this.Index = 0;
        this.Path = path;
    }

    public virtual void CallJSPath(Vector3 start, Vector3 end)
    {
        Vector3[] message = new Vector3[] { start, end };
        base.gameObject.SendMessage("FindJSPath", message);
    }
}
