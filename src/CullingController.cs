using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// Culling for the given camera; disposed with the camera service. Each car with a position has a
/// bounding sphere in the camera's culling group, at the index its CullingData holds. A car that the
/// camera stops seeing is culled; one that it comes to see is neither culled nor offscreen any more,
/// as a new cop that comes in from offscreen (PursuitCopOffscreenSetSystem).
/// </summary>
public sealed class CullingController : IDisposable
{
    /// <summary>
    /// The radius of a car's bounding sphere.
    /// </summary>
    const float CAR_RADIUS = 2f;

    readonly CullingGroup cullingGroup;
    readonly IGroup<CarEntity> cars;
    /// <summary>
    /// The car of each sphere; a freed sphere holds null until a new car takes it.
    /// </summary>
    readonly List<CarEntity> sphereCars = new List<CarEntity>();
    readonly Stack<int> freeSpheres = new Stack<int>();
    BoundingSphere[] spheres = new BoundingSphere[16];

    public CullingController(Camera camera)
    {
        cullingGroup = new CullingGroup();
        cullingGroup.targetCamera = camera;
        cullingGroup.SetBoundingSpheres(spheres);
        cullingGroup.SetBoundingSphereCount(0);
        cullingGroup.onStateChanged = OnStateChanged;

        cars = Contexts.sharedInstance.car.GetGroup(CarMatcher.AllOf(CarMatcher.Car, CarMatcher.Position));
        cars.OnEntityAdded += OnCarAdded;
        cars.OnEntityRemoved += OnCarRemoved;
    }

    public void Dispose()
    {
        cars.OnEntityAdded -= OnCarAdded;
        cars.OnEntityRemoved -= OnCarRemoved;
        cullingGroup.Dispose();
    }

    void OnCarAdded(IGroup<CarEntity> group, CarEntity car, int index, IComponent component)
    {
        if (!car.hasCullingData)
        {
            int sphereIdx;
            if (freeSpheres.Count > 0)
            {
                sphereIdx = freeSpheres.Pop();
            }
            else
            {
                sphereIdx = sphereCars.Count;
                sphereCars.Add(null);
                if (sphereIdx == spheres.Length)
                {
                    Array.Resize(ref spheres, spheres.Length * 2);
                    cullingGroup.SetBoundingSpheres(spheres);
                }
                cullingGroup.SetBoundingSphereCount(sphereCars.Count);
            }

            sphereCars[sphereIdx] = car;
            car.AddCullingData(sphereIdx);
            // Until the camera looks at it, the car is as the camera saw its sphere last.
            car.isCulled = !cullingGroup.IsVisible(sphereIdx);
        }

        spheres[car.cullingData.sphereIdx] = new BoundingSphere(car.position.value, CAR_RADIUS);
    }

    void OnCarRemoved(IGroup<CarEntity> group, CarEntity car, int index, IComponent component)
    {
        // A position replaced on a car that stays in the group.
        if (group.ContainsEntity(car))
        {
            return;
        }

        // A car being destroyed may have lost its CullingData already.
        int sphereIdx = sphereCars.IndexOf(car);
        sphereCars[sphereIdx] = null;
        freeSpheres.Push(sphereIdx);
        if (car.isEnabled && car.hasCullingData)
        {
            car.RemoveCullingData();
        }
    }

    void OnStateChanged(CullingGroupEvent sphere)
    {
        CarEntity car = sphereCars[sphere.index];
        if (car == null)
        {
            return;
        }

        car.isCulled = !sphere.isVisible;
        if (sphere.isVisible)
        {
            car.isOffscreen = false;
        }
    }
}
