using System;
using Physics;

// Part 003: set the known quantities on an entity, then let each Calculate method work out one
// more.
var body = new entity { Mass = 2, Acceleration = 3, InitialVelocity = 1, TimeOfMotion = 4 };
Console.WriteLine($"Force: {body.CalculateForce()} N");
Console.WriteLine($"Final velocity: {body.CalculateFinalVelocity()} m/s");
Console.WriteLine($"Final momentum: {body.CalculateFinalMomentum()} kg·m/s");

var wire = new entity { PotentialDifferenceAcrossTwoEndsOfConductor = 12, Current = 3 };
Console.WriteLine($"Resistance: {wire.CalculateResistanceOfConductor()} Ω");

var wheel = new entity { Mass = 2, DistanceFromAxis = 3, AngularVelocity = 2 };
Console.WriteLine($"Moment of inertia: {wheel.CalculateMomentOfInertia()} kg·m²");
Console.WriteLine($"Angular momentum: {wheel.CalculateAngularMomentum()} kg·m²/s");
