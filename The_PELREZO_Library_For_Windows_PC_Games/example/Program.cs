using System;
using The_PELREZO_Library_For_Windows_PC_Games;

// Part 001: set the known quantities on an entity, then let each Calculate method work out one
// more. A value already stored is returned as is, so each result is worked out once.
var body = new entity { Mass = 2, Acceleration = 3, InitialVelocity = 1, TimeOfMotion = 4 };
Console.WriteLine($"Force: {body.CalculateForce()} N");
Console.WriteLine($"Final velocity: {body.CalculateFinalVelocity()} m/s");
Console.WriteLine($"Distance of motion: {body.CalculateDistanceOfMotion()} m");
Console.WriteLine($"Final kinetic energy: {body.CalculateFinalKineticEnergy()} J");

var wire = new entity { PotentialDifferenceAcrossTwoEndsOfConductor = 12, ResistanceOfConductor = 4 };
Console.WriteLine($"Current: {wire.CalculateCurrent()} A");

var wheel = new entity { Mass = 2, DistanceBetweenAxisAndRotation = 3, AngularVelocity = 2 };
Console.WriteLine($"Moment of inertia: {wheel.CalculateMomentOfInertia()} kg·m²");
Console.WriteLine($"Angular momentum: {wheel.CalculateAngularMomentum()} kg·m²/s");
Console.WriteLine($"Rotational kinetic energy: {wheel.CalculateRotationalKineticEnergy()} J");
