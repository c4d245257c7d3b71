/*
 * Solves physics relations for electric current, resistance, motion, momentum and rotation on one
 * mutable struct whose nullable fields hold known and unknown quantities. Each Calculate method
 * reads the fields it needs, writes its answer into one field and returns it, so later calls can
 * use earlier results; for example, Current filled by CalculateCurrent feeds
 * CalculateResistanceOfConductor. Arithmetic on Double? yields null when any operand is null, so
 * an unconditional formula with a missing input stores null. Because entity is a struct, results
 * persist only on the variable a method is called on.
 */
using System;

namespace Physics
{
    public struct entity
    {
        /// <summary>
        /// A null field means the quantity is unknown; the Calculate methods below fill fields in
        /// place.
        /// </summary>
        public Double? Force;
        public Double? Current;
        public Double? ResistanceOfConductor;
        public Double? WorkDoneOnElectricCharge;
        public Double? NetElectronCharge;
        public Double? NumberOfElectrons;
        public Double? CurrentTime;
        public Double? InitialVelocity;
        public Double? InitialMomentum;
        public Double? FinalVelocity;
        public Double? FinalMomentum;
        public Double? DistanceOfMotion;
        public Double? TimeOfMotion;
        public Double? Momentum;
        public Double? Velocity;
        public Double? Acceleration;
        public Double? Mass;
        public Double? Weight;
        public Double? GravitationalAcceleration;
        public Double? ConductorAreaOfCrossSection;
        public Double? ConductorLenght;
        public Double? ConductorResistance;
        public Double? PotentialDifferenceAcrossTwoEndsOfConductor;
        public Double? Resistivity;
        public Double? MomentOfInertia;
        public Double? DistanceFromAxis;
        public Double? AngularMomentum;
        public Double? CalculateMass;
        public Double? AngularVelocity;

        public double? CalculateCurrent()
        {
            if (NetElectronCharge != null && CurrentTime != null)
            {
                Current = NetElectronCharge / CurrentTime;
            }
            else if (NetElectronCharge == null && NumberOfElectrons != null && CurrentTime != null)
            {
                // The current is the electron count times the elementary charge, divided by time;
                // 1e19 electrons over 2 s gives 1.6 / 2 = 0.8.
                Current = (NumberOfElectrons * 1.6e-19) / CurrentTime;
            }
            // If neither branch matched, as with a charge but no time, the earlier Current is
            // returned unchanged.
            return Current;
        }

        public double? CalculateFinalVelocity()
        {
            // Each branch needs exactly one of time and distance. With both or neither set, no
            // branch runs and FinalVelocity is returned as it stood.
            if (TimeOfMotion != null && Acceleration != null && InitialVelocity != null && DistanceOfMotion == null)
            {
                // v = v0 + a·t; v0 3, a 2, t 4 gives 11.
                FinalVelocity =
                   InitialVelocity + (Acceleration * TimeOfMotion);
            }
            else if (Acceleration != null && InitialVelocity != null && DistanceOfMotion != null && TimeOfMotion == null)
            {
                // v² = v0² + 2·a·d, rooted on the next line; v0 3, a 2, d 4 gives 16 + 9 = 25 and
                // so 5.
                FinalVelocity =
                    ((2 * Acceleration) * DistanceOfMotion) + (InitialVelocity * InitialVelocity);
                FinalVelocity = Math.Pow((double)FinalVelocity, .5);
            }
            return FinalVelocity;
        }

        public double? CalculateInitialVelocity()
        {
            // Acceleration is required in every branch, and the branch is chosen by which of final
            // velocity, time and distance are null; other mixes leave InitialVelocity as it was.
            if (FinalVelocity != null && Acceleration != null && TimeOfMotion != null && DistanceOfMotion == null)
            {
                InitialVelocity =
                   FinalVelocity - (Acceleration * TimeOfMotion);
            }
            else if (FinalVelocity == null && Acceleration != null && TimeOfMotion != null && DistanceOfMotion != null)
            {
                // v0 = (d − ½·a·t²) / t; d 20, a 2, t 2 gives (20 − 4) / 2 = 8.
                InitialVelocity =
                 ((DistanceOfMotion - ((0.5 * Acceleration) * TimeOfMotion) * TimeOfMotion) / TimeOfMotion);
            }
            else if (FinalVelocity != null && Acceleration != null && TimeOfMotion == null && DistanceOfMotion != null)
            {
                // v0² = v² − 2·a·d, rooted on the next line; v 5, a 2, d 4 gives 25 − 16 = 9 and
                // so 3.
                InitialVelocity =
                    (FinalVelocity * FinalVelocity) - ((2 * Acceleration) * DistanceOfMotion);
                InitialVelocity = Math.Pow((double)InitialVelocity, .5);
            }
            return InitialVelocity;
        }

        public double? CalculateResistanceOfConductor()
        {
            // Both checks run: after a resistance from voltage and current, the resistivity route
            // runs only when one of those two is null.
            if (PotentialDifferenceAcrossTwoEndsOfConductor != null && Current != null)
            {
                // Ohm's law R = V / I; 12 over 3 gives 4.
                ResistanceOfConductor = PotentialDifferenceAcrossTwoEndsOfConductor / Current;
            }
            if ((PotentialDifferenceAcrossTwoEndsOfConductor == null || Current == null) && Resistivity != null && ConductorLenght != null && ConductorAreaOfCrossSection != null)
            {
                // R = ρ·L / A; ρ 2, L 3, A 6 gives 1.
                ResistanceOfConductor = Resistivity * (ConductorLenght / ConductorAreaOfCrossSection);
            }
            return ResistanceOfConductor;
        }

        public double? CalculateResistivity()
        {
            // ρ = R·A / L; R 2, A 3, L 6 gives 1. Null if any of the three is missing.
            Resistivity = ResistanceOfConductor * (ConductorAreaOfCrossSection / ConductorLenght);
            return Resistivity;
        }

        public double? CalculatePotentialDifferenceAcrossTwoEndsofConductor()
        {
            // V = I·R; CalculateCurrent and CalculateResistanceOfConductor can fill these inputs
            // first.
            PotentialDifferenceAcrossTwoEndsOfConductor = Current * ResistanceOfConductor;
            return PotentialDifferenceAcrossTwoEndsOfConductor;
        }

        public double? CalculationWorkDoneOnElectricCharge()
        {
            // W = V·Q with the net charge as Q; 5 across a charge of 2 gives 10.
            WorkDoneOnElectricCharge = PotentialDifferenceAcrossTwoEndsOfConductor * NetElectronCharge;
            return WorkDoneOnElectricCharge;
        }

        public double? CalculateMomentum()
        {
            // p = m·v, using the plain Velocity field rather than the initial or final ones.
            Momentum = Mass * Velocity;
            return Momentum;
        }

        public double? CalculateAcceleration()
        {
            // With both velocities set this stores their difference over the time; otherwise it
            // needs both momenta, mass and time. Either stores null if an input is absent.
            if (InitialVelocity != null && FinalVelocity != null)
            {
                // 3 to 9 over a time of 2 gives 3.
                Acceleration = (FinalVelocity - InitialVelocity) / TimeOfMotion;
            }
            else
            {
                // 4 to 10 with mass 2 over time 3 gives 6 / 6 = 1.
                Acceleration = (FinalMomentum - InitialMomentum) / (Mass * TimeOfMotion);
            }
            return Acceleration;
        }

        public double? CalculateForce()
        {
            if (Acceleration != null)
            {
                // F = m·a; a null Mass stores null here, and the momentum route below is not
                // tried.
                Force = Mass * Acceleration;
            }
            else if (Acceleration == null)
            {
                // Without acceleration the force is the change in momentum over the time.
                Force = (FinalMomentum - InitialMomentum) / TimeOfMotion;
            }
            return Force;
        }

        public double? CalculateInitialMomentum()
        {
            // Three routes in order: mass times a known initial velocity, mass times a velocity
            // solved by CalculateInitialVelocity, or final momentum minus impulse.
            if (InitialVelocity != null)
            {
                InitialMomentum = Mass * InitialVelocity;
            }
            else if (InitialVelocity == null && Mass != null)
            {
                // This call also stores the solved velocity in InitialVelocity.
                InitialMomentum = Mass * CalculateInitialVelocity();
            }
            else if (Force != null && FinalMomentum != null)
            {
                // Reached only when InitialVelocity and Mass are both null; final momentum 10,
                // force 2, time 3 gives 10 − 6 = 4.
                InitialMomentum = FinalMomentum - (Force * TimeOfMotion);
            }
            return InitialMomentum;
        }

        public double? CalculateFinalMomentum()
        {
            // Same three routes as CalculateInitialMomentum: known final velocity, one solved by
            // CalculateFinalVelocity, then initial momentum plus impulse.
            if (FinalVelocity != null)
            {
                FinalMomentum = Mass * FinalVelocity;
            }
            else if (FinalVelocity == null && Mass != null)
            {
                // CalculateFinalVelocity also writes FinalVelocity here.
                FinalMomentum = Mass * CalculateFinalVelocity();
            }
            else if (Force != null && InitialMomentum != null)
            {
                // Reached only when FinalVelocity and Mass are both null; force 2 over time 3 plus
                // 4 gives 10.
                FinalMomentum = (Force * TimeOfMotion) + InitialMomentum;
            }
            return FinalMomentum;
        }

        public double? CalculateMomentOfInertia()
        {
            // Point-mass I = m·r²; mass 2 at distance 3 gives 18.
            MomentOfInertia = (Mass * DistanceFromAxis) * DistanceFromAxis;
            return MomentOfInertia;
        }

        public double? CalculateAngularMomentum()
        {
            // The branches are exclusive on MomentOfInertia: with it set, only I·ω can run, and
            // without AngularVelocity the old AngularMomentum is kept.
            if (MomentOfInertia != null && AngularVelocity != null)
            {
                AngularMomentum = MomentOfInertia * AngularVelocity;
            }
            if (MomentOfInertia == null && Mass != null && DistanceFromAxis != null)
            {
                // L = m·ω·r², null if AngularVelocity is missing; mass 2, ω 2, r 3 gives 36.
                AngularMomentum = (Mass * AngularVelocity) * DistanceFromAxis * DistanceFromAxis;
            }
            return AngularMomentum;
        }

        public double? CalculateAngularVelocityFromAngularMomentum()
        {
            if (MomentOfInertia != null)
            {
                // ω = L / I; 36 over 18 gives 2.
                AngularVelocity = AngularMomentum / MomentOfInertia;
            }
            else
            {
                // Without a moment of inertia this divides by m·r².
                AngularVelocity = AngularMomentum / (Mass * DistanceFromAxis * DistanceFromAxis);
            }
            return AngularVelocity;
        }
    }
}
