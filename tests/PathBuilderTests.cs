/*
 * Runs four path builders through one delegate type and checks what they return: evenly spaced
 * points along x, whether points rise on y, a point count fixed per builder, a mirrored arc that
 * peaks mid-path, and how the parameters string sets the first rise or throws.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PathBuilderTests
{
    /// <summary>
    /// Lets each builder's static MakePath be stored in a field and handed to the shared assertion
    /// helpers.
    /// </summary>
    delegate List<Vector3> MakePath(Vector3 source, Vector3 destination, string parameters, int frames);

    static readonly MakePath Ray = Ray_PathBuilder.Ray_PathBuilder.MakePath;
    static readonly MakePath Fireball = Fireball_PathBuilder.Fireball_PathBuilder.MakePath;
    static readonly MakePath Ray2 = Ray2_PathBuilder.Ray2_PathBuilder.MakePath;
    static readonly MakePath Fireball2 = Fireball2_PathBuilder.Fireball2_PathBuilder.MakePath;

    static readonly Vector3 Origin = new Vector3(0, 0, 0);

    // Point i stands i steps along x toward a destination `count` steps away, the last one step
    // short of it; a fireball's points are raised on y, a ray's are not.
    static void AssertEvenSteps(MakePath make, int count, bool arc)
    {
        var path = make(Origin, new Vector3(count, 0, 0), "", count);
        Assert.Equal(count, path.Count);
        for (int i = 0; i < count; i++)
        {
            Assert.Equal(i, path[i].x, 3);
            Assert.Equal(0, path[i].z, 3);
            Assert.Equal(arc, path[i].y > 0);
        }
    }

    [Fact]
    public void RayGivesSixtyEvenPoints() => AssertEvenSteps(Ray, 60, false);

    [Fact]
    public void FireballGivesSixtyPointsOnAnArc() => AssertEvenSteps(Fireball, 60, true);

    [Fact]
    public void Ray2GivesNinetyEvenPoints() => AssertEvenSteps(Ray2, 90, false);

    [Fact]
    public void Fireball2GivesNinetyPointsOnAnArc() => AssertEvenSteps(Fireball2, 90, true);

    [Fact]
    public void PointCountIgnoresPassedFrames()
    {
        // Even with frames 1 and no distance to travel, each builder still returns its fixed count
        // of 60 or 90.
        Assert.Equal(60, Ray(Origin, Origin, "", 1).Count);
        Assert.Equal(60, Fireball(Origin, Origin, "", 1).Count);
        Assert.Equal(90, Ray2(Origin, Origin, "", 1).Count);
        Assert.Equal(90, Fireball2(Origin, Origin, "", 1).Count);
    }

    static void AssertArc(MakePath make, int count, double peak)
    {
        var path = make(Origin, Origin, "", 0);
        // For count 60 the peak is index 30; the loop then pairs index 0 with 59, 1 with 58, and
        // so on, and requires heights to climb strictly up to index 29.
        Assert.Equal(peak, path[count / 2].y, 3);
        for (int i = 0; i < count / 2; i++)
        {
            // Compared with no tolerance, so mirrored heights must match exactly.
            Assert.Equal(path[i].y, path[count - 1 - i].y);
            if (i > 0) Assert.True(path[i].y > path[i - 1].y);
        }
    }

    [Fact]
    public void ArcPeaksInTheMiddleAndMirrors()
    {
        AssertArc(Fireball, 60, 2.394);
        AssertArc(Fireball2, 90, 2.478);
    }

    [Theory]
    [InlineData(null, 0.25)]
    [InlineData("", 0.25)]
    [InlineData("0.5", 0.5)]
    public void ParametersSetTheFirstRise(string parameters, double rise)
    {
        // Null and empty strings both give the default first rise of 0.25.
        Assert.Equal(rise, Fireball(Origin, Origin, parameters, 0)[0].y, 3);
        Assert.Equal(rise, Fireball2(Origin, Origin, parameters, 0)[0].y, 3);
    }

    [Fact]
    public void MalformedParametersThrow()
    {
        // A non-numeric string surfaces as a FormatException.
        Assert.Throws<FormatException>(() => Fireball(Origin, Origin, "high", 0));
        Assert.Throws<FormatException>(() => Fireball2(Origin, Origin, "high", 0));
    }
}
