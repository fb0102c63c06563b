/*
 * Produces evenly spaced points along the straight line from a source toward a destination.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Ray_PathBuilder
{
    public class Ray_PathBuilder
    {
        public static List<Vector3> MakePath(Vector3 source, Vector3 destination, string parameters, int frames)
        {
            frames = 60;	// default to 60 frames

            List<Vector3> path = new List<Vector3>();
            Vector3 delta = (destination - source) / frames;

            for (int i = 0; i < frames; i++)
            {
                // Index i runs from 0 to 59, so the list starts at source and ends one step short
                // of destination.
                path.Add(source + i * delta);
            }

            return path;
        }
    }
}
