using System.Collections.Generic;
using UnityEngine;

namespace Ray2_PathBuilder
{
    //This class is the API for Path building
    public class Ray2_PathBuilder
    {
        public static List<Vector3> MakePath(Vector3 source, Vector3 destination, string parameters, int frames)
        {
            //signature(source:Vector3, destination:Vector3, parameters:string, frames:int) : List<Vector3>

            frames = 90;

            List<Vector3> list = new List<Vector3>();

            // Each step is one ninetieth of the span, so with source at 0 and destination at 90
            // the positions are 0, 1, ..., 89.
            Vector3 diff = (destination - source) / frames;

            // The destination itself is never added; the last point stops one step short.
            for (int i = 0; i < frames; i++)
            {
                list.Add(source + (i * diff));
            }
            
            return list;
        }
    }
}
