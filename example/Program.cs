// Plays the host program: creates native objects in the engine (its stand-in in stubs/),
// attaches them to the wrappers, and prints what a few jobs give.
using System;
using SelviZa.CloudWorx.Interface;
using SelviZa.CloudWorx.Interface.Native;
using SYRAVIK;

unsafe
{
    CwRigidTxf txf = new CwRigidTxf(new CwDouble3D(10, 0, 0), new CwQuat4D(0, 0, Math.Sqrt(0.5), Math.Sqrt(0.5)));
    Console.WriteLine($"{txf} moves (1,0,0) to ({txf.Transform(new CwDouble3D(1, 0, 0))})");

    ICwSession session = new ICwSession((CwInterfaceWrapper*)NativeHost.Create("CwSession"));

    ICwViewCamera camera = new ICwViewCamera();
    camera.Attach((CwInterfaceWrapper*)NativeHost.Create("CwViewCamera"));
    camera.SetViewport(1920, 1080);
    camera.SetCameraProjection(60.0, 1080.0, 0.1, 1000.0);
    Console.WriteLine($"view camera: aspect ratio {camera.AspectRatio:G6}, focal length {camera.FocalLength:G6}");

    ICwProjectEx project = new ICwProjectEx();
    project.Attach((CwInterfaceWrapper*)NativeHost.Create("CwProjectEx", new { PointCount = 5_000_000_000L }));
    Console.WriteLine($"project: {project.GetPointCount()} points");

    Console.WriteLine($"engine objects before shutdown: {NativeHost.ObjectCount}");
    session.Shutdown();
    Console.WriteLine($"engine objects after shutdown: {NativeHost.ObjectCount}");
    camera.Dispose();
    project.Dispose();
    session.Dispose();
}
