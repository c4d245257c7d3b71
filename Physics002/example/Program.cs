using System;
using Physics;

// Part 002: set the known quantities on an entity, then let each Calculate method work out one
// more. A method whose inputs are lacking stores and returns null.
var body = new entity { Mass = 2, Acceleration = 3, InitialVelocity = 1, TimeOfMotion = 4 };
Console.WriteLine($"Force: {body.CalculateForce()} N");
Console.WriteLine($"Final velocity: {body.CalculateFinalVelocity()} m/s");
Console.WriteLine($"Final momentum: {body.CalculateFinalMomentum()} kg·m/s");
Console.WriteLine($"Final kinetic energy: {body.CalculateFinalKineticEnergy()} J");

var wire = new entity { PotentialDifferenceAcrossTwoEndsOfConductor = 12, Current = 3 };
Console.WriteLine($"Resistance: {wire.CalculateResistanceOfConductor()} Ω");

var spring = new entity { SpringConstant = 100, Displacement = 0.2 };
Console.WriteLine($"Elastic potential energy: {spring.CalculateElasticPotentialEnergy()} J");

var empty = new entity { Momentum = 7 };
Console.WriteLine($"Momentum with no mass or velocity: {empty.CalculateMomentum()?.ToString() ?? "null"}");
