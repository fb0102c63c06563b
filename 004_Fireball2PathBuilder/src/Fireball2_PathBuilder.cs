/*
 * Builds 90 points stepping evenly from source toward destination, each lifted by a symmetric arc
 * height.
 */
using System.Collections.Generic;
using UnityEngine;


namespace Fireball2_PathBuilder {
    public class Fireball2_PathBuilder {
        public static List<Vector3> MakePath(Vector3 source, Vector3 destination, string parameters, int frames) {
            frames = 90;

            float[] arr = new float[frames];
            var pathHeight = 0f;
            // Null or empty parameters give 0.25 as the first rise.
            var funcStep = parameters == null || parameters == "" ? 0.25f : float.Parse(parameters);
            for (var i = 0; i < frames / 2; i++)
            {
                pathHeight += funcStep;
                // Each rise is 90% of the last, so from 0.25 the peak nears 2.5(1 − 0.9^45) ≈
                // 2.48.
                funcStep *= 0.9f;
                arr[i] = pathHeight;
                // Heights match at equal distances from either end.
                arr[frames - i - 1] = pathHeight;
            }
            var path = new List<Vector3>();
            // The last point, at i = 89, stays one step short of destination.
            var stepVector = (destination - source) / frames;
            for (var i = 0; i < frames; i++)
            {
                var newPos = source + i * stepVector;
                newPos.y += arr[i];
                path.Add(newPos);
            }
            return path;
        }
    }
}
