/*
 * Builds points stepping evenly from source toward destination, raised by an arc that climbs and
 * then falls symmetrically.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Fireball_PathBuilder
{
    public class Fireball_PathBuilder
    {
        public static List<Vector3> MakePath(Vector3 source, Vector3 destination, string parameters, int frames)
        {
            frames = 60;
            float[] heights=new float[frames];
            float val = 0;
            // A null or empty string gives a first height step of 0.25; otherwise the string is
            // parsed as that step.
            float incr = (parameters == null || parameters == "") ? 0.25f : float.Parse(parameters);
            for(int i=0;i<frames/2;i++)
            {
                val += incr;
                // Steps shrink by 10%, so 0.25 gives heights 0.25, 0.475, 0.6775, and so on,
                // flattening toward the middle.
                incr *= 0.9f;
                heights[i] = val;
                heights[frames - i-1] = val;
            }
            var path = new List<Vector3>();
            var spread = (destination - source) / frames;
            for(int i=0;i<frames;i++)
            {
                var point = source + i * spread;
                point.y += heights[i];
                path.Add(point);
            }
            return path;
        }
    }
}
