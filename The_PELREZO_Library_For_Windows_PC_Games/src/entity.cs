using System;

namespace The_PELREZO_Library_For_Windows_PC_Games
{
    /// <summary>
    /// Provides all vital and calculated data of an entity within a game.
    /// </summary>
    public struct entity
    {
        /// <summary>
        /// Represents the force acting upon the entity.
        /// </summary>
        public double? Force;
        /// <summary>
        /// Represents the current traveling in the entity's conductor.
        /// </summary>
        public double? Current;
        /// <summary>
        /// Represents the resistance (Ω) of the entity’s conductor.
        /// </summary>
        public double? ResistanceOfConductor;
        /// <summary>
        /// Represents the work done on electric charges in the entity’s conductor.
        /// </summary>
        public double? WorkDoneOnElectricCharge;
        /// <summary>
        /// Represents the net charge of electrons.
        /// </summary>
        public double? NetElectronCharge;
        /// <summary>
        /// Represents the number of electrons.
        /// </summary>
        public double? NumberOfElectrons;
        /// <summary>
        /// Represents the time in seconds (s) using current as an input.
        /// </summary>
        public double? CurrentTime;
        /// <summary>
        /// Represents the initial velocity of an entity.
        /// </summary>
        public double? InitialVelocity;
        /// <summary>
        /// Represents the initial momentum of an entity.
        /// </summary>
        public double? InitialMomentum;
        /// <summary>
        /// Represents the final velocity of an entity.
        /// </summary>
        public double? FinalVelocity;
        /// <summary>
        /// Represents the final momentum of an entity.
        /// </summary>
        public double? FinalMomentum;
        /// <summary>
        /// Represents the distance of an entity's motion.
        /// </summary>
        public double? DistanceOfMotion;
        /// <summary>
        /// Represents the time in seconds (s) using distance as an input.
        /// </summary>
        public double? TimeOfMotion;
        /// <summary>
        /// Represents the momentum of an entity in kilograms-meters per seconds.
        /// </summary>
        public double? Momentum;
        /// <summary>
        /// Represents the velocity of an entity in meters per seconds.
        /// </summary>
        public double? Velocity;
        /// <summary>
        /// Represents the acceleration of an entity in meters per seconds squared.
        /// </summary>
        public double? Acceleration;
        /// <summary>
        /// Represents the mass of an entity in kilograms (kg).
        /// </summary>
        public double? Mass;
        /// <summary>
        /// Represents the weight of an entity in Newtons (N).
        /// </summary>
        public double? Weight;
        /// <summary>
        /// Represents the gravitational acceleration of an entity in meters per seconds squared.
        /// </summary>
        public double? GravitationalAcceleration;
        /// <summary>
        /// Represents the area of the cross section of the conductor in meters squared.
        /// </summary>
        public double? ConductorAreaOfCrossSection;
        /// <summary>
        /// Represents the length of the conductor in meters.
        /// </summary>
        public double? ConductorLenght;
        /// <summary>
        /// Represents the resistance (Ω) of the entity's conductor.
        /// </summary>
        public double? ConductorResistance;
        /// <summary>
        /// Represents the potential difference across the two ends of the conductor.
        /// </summary>
        public double? PotentialDifferenceAcrossTwoEndsOfConductor;
        /// <summary>
        /// Represents the resistivity (Ω·m) of the entity's conductor.
        /// </summary>
        public double? Resistivity;
        /// <summary>
        /// Represents the moment of inertia of the entity in kilograms meters squared.
        /// </summary>
        public double? MomentOfInertia;
        /// <summary>
        /// Represents the distance between the axis of rotation in meters.
        /// </summary>
        public double? DistanceBetweenAxisAndRotation;
        /// <summary>
        /// Represents the axial rotation's angular momentum in meters per newton seconds.
        /// </summary>
        public double? AngularMomentum;
        /// <summary>
        /// Represents the axial rotation's angular velocity in radians per seconds.
        /// </summary>
        public double? AngularVelocity;
        /// <summary>
        /// Represents the jerk of an entity.
        /// </summary>
        public double? Jerk;
        /// <summary>
        /// Represents the angular acceleration of an entity in meters per seconds squared.
        /// </summary>
        public double? AngularAcceleration;
        /// <summary>
        /// Represents the duration in which a force is applied for an impulse in seconds.
        /// </summary>
        public double? DurationInWhichForceIsApplied;
        /// <summary>
        /// Represents the impulse of a force in newton seconds.
        /// </summary>
        public double? Impulse;
        /// <summary>
        /// Represents the torque in newtons meter.
        /// </summary>
        public double? Torque;
        /// <summary>
        /// Represents the angle between the force vector and the axis of rotation.
        /// </summary>
        public double? AngleBetweenForceVectorAndAxisOfRotation;
        /// <summary>
        /// Represents the work done in Joules.
        /// </summary>
        public double? WorkDone;
        /// <summary>
        /// Represents the displacement of an entity in meters.
        /// </summary>
        public double? Displacement;
        /// <summary>
        /// Represents a boolean expression indicating whether displacement is equal to distance.
        /// </summary>
        public bool DisplacementIsEqualToDistance;
        /// <summary>
        /// Represents the potential energy of an entity in Joules.
        /// </summary>
        public double? PotentialEnergy;
        /// <summary>
        /// Represents the kinetic energy of an entity in Joules.
        /// </summary>
        public double? KineticEnergy;
        /// <summary>
        /// Represents the initial kinetic energy of an entity in Joules.
        /// </summary>
        public double? InitialKineticEnergy;
        /// <summary>
        /// Represents the final kinetic energy of an entity in Joules.
        /// </summary>
        public double? FinalKineticEnergy;
        /// <summary>
        /// Represents the vertical displacement of an entity in meters.
        /// </summary>
        public double? VerticalDisplacement;
        /// <summary>
        /// Represents the gyroscopic precession angular velocity in radians per second.
        /// </summary>
        public double? GyroscopicPrecessionAngularVelocity;
        /// <summary>
        /// Represents the rotational kinetic energy of the entity as Joules.
        /// </summary>
        public double? RotationalKineticEnergy;
        /// <summary>
        /// Represents the elastic potential energy of an entity as Joules.
        /// </summary>
        public double? ElasticPotentialEnergy;
        /// <summary>
        /// Represents the spring constant of an entity as Newtons per metres.
        /// </summary>
        public double? SpringConstant;
        /// <summary>
        /// Represents the initial angular velocity of an entity in radians per second.
        /// </summary>
        public double? InitialAngularVelocity;
        /// <summary>
        /// Represents the angular jerk of an entity.
        /// </summary>
        public double? AngularJerk;
        /// <summary>
        /// Represents the final angular velocity of an entity in radians per second.
        /// </summary>
        public double? FinalAngularVelocity;
        /// <summary>
        /// Represents the angular distance of motion of an entity in radians.
        /// </summary>
        public double? AngularDistanceOfMotion;
        /// <summary>
        /// Represents the angular time of motion of an entity in seconds.
        /// </summary>
        public double? AngularTimeOfMotion;
        /// <summary>
        /// Represents the axial rotation's initial angular momentum in meters per newton seconds.
        /// </summary>
        public double? InitialAngularMomentum;
        /// <summary>
        /// Represents the axial rotation's final angular momentum in meters per newton seconds.
        /// </summary>
        public double? FinalAngularMomentum;
        /// <summary>
        /// Represents the initial rotational kinetic energy of the entity as Joules.
        /// </summary>
        public double? InitialRotationalKineticEnergy;
        /// <summary>
        /// Represents the final rotational kinetic energy of an entity as Joules.
        /// </summary>
        public double? FinalRotationalKineticEnergy;
        /// <summary>
        /// Represents the initial gyroscopic precession angular velocity of the entity in radians per second.
        /// </summary>
        public double? InitialGyroscopicPrecessionAngularVelocity;
        /// <summary>
        /// Represents the final gyroscopic precession angular velocity in radians per second.
        /// </summary>
        public double? FinalGyroscopicPrecessionAngularVelocity;
        /// <summary>
        /// Represents the restoring elastic force of an entity in Newtons.
        /// </summary>
        public double? RestoringElasticForce;
        /// <summary>
        /// Represents the angular frequency of an entity rotating in radians per second.
        /// </summary>
        public double? AngularFrequency;
        /// <summary>
        /// Represents the oscillation time of an entity in seconds.
        /// </summary>
        public double? OscillationTime;
        /// <summary>
        /// Represents the amplitude of an entity in meters.
        /// </summary>
        public double? Amplitude;
        /// <summary>
        /// Provides the capability of calculating time using the current and net electron charge methods.
        /// </summary>
        /// <returns>The amount of time in seconds (s).</returns>
        public double? CalculateCurrentTime()
        {
            // Each Calculate method returns the stored value unchanged when it is already set, so
            // a stored result is never recomputed, even if the inputs it came from are changed
            // later. Clear the field to null first to force a fresh calculation.
            if (!CurrentTime.HasValue)
            {
                // Example: a net charge of 3 C with a current of 1.5 A gives 3 / 1.5 = 2 s. A
                // current of zero does not throw. Double division yields infinity, or NaN when the
                // charge is also zero.
                if (NetElectronCharge.HasValue && Current.HasValue)
                    CurrentTime = NetElectronCharge / Current;
                else
                    CurrentTime = null;
            }
            // This is null when the field was unset and the inputs were missing. Because of the
            // lifted operators, a null operand can never produce a non-null result.
            return CurrentTime;
        }
        /// <summary>
        /// Provides the capability of calculating the current using current charge, time, the number of electrons, the conductor’s resistance, and the potential difference across two ends of the conductor.
        /// </summary>
        /// <returns>The number of charges moving past a fixed cross section per unit time.</returns>
        public double? CalculateCurrent()
        {
            // The branches are tried in order and the first match wins, so a known net charge
            // always takes precedence over the electron count or Ohm's law.
            if (!Current.HasValue)
            {
                // Example: 6 C over 3 s gives 2 A.
                if (NetElectronCharge.HasValue && CurrentTime.HasValue)
                    Current = NetElectronCharge / CurrentTime;
                else if (NetElectronCharge == null && NumberOfElectrons.HasValue && CurrentTime.HasValue)
                    Current = (NumberOfElectrons * 1.6e-19) / CurrentTime;
                else if (PotentialDifferenceAcrossTwoEndsOfConductor.HasValue && ResistanceOfConductor.HasValue)
                    Current = PotentialDifferenceAcrossTwoEndsOfConductor / ResistanceOfConductor;
                else
                    Current = null;
            }
            // The computed current is stored in the struct. Because this is a struct, the stored
            // value only persists on the instance the method was called on, not on a copy of it.
            return Current;
        }
        /// <summary>
        /// Works out the final velocity from the first matching set of known quantities and stores
        /// it. The first two branches require exactly one of time or distance to be known, so the
        /// two kinematic forms never compete.
        /// </summary>
        public double? CalculateFinalVelocity()
        {
            // An already set final velocity is returned as is, and none of the branches below run.
            if (!FinalVelocity.HasValue)
            {
                // Example: u = 2 m/s, a = 3 m/s², t = 4 s gives 2 + 3·4 = 14 m/s.
                if (TimeOfMotion.HasValue && Acceleration.HasValue && InitialVelocity.HasValue && !DistanceOfMotion.HasValue)
                    FinalVelocity = InitialVelocity + (Acceleration * TimeOfMotion);
                else if (Acceleration.HasValue && InitialVelocity.HasValue && DistanceOfMotion.HasValue && !TimeOfMotion.HasValue)
                {
                    // Example: a = 2, d = 4, u = 3 gives 2·2·4 + 3·3 = 25 before the root is taken
                    // on the next line.
                    FinalVelocity = (2 * Acceleration) * DistanceOfMotion + InitialVelocity * InitialVelocity;
                    // Takes the principal (non-negative) root, so the direction of motion is lost.
                    // A negative radicand gives NaN rather than an exception.
                    FinalVelocity = Math.Pow((double)FinalVelocity, 0.5);
                }
                else if (FinalMomentum.HasValue && Mass.HasValue)
                    FinalVelocity = FinalMomentum / Mass;
                else if (FinalKineticEnergy.HasValue && Mass.HasValue)
                {
                    // Example: a kinetic energy of 25 J with m = 2 kg gives 25 / 1 = 25, whose
                    // root is 5 m/s.
                    FinalVelocity = FinalKineticEnergy / (0.5 * Mass);
                    // The result is never negative. A zero mass gives infinity, and a negative
                    // energy gives NaN.
                    FinalVelocity = Math.Pow((double)FinalVelocity, 0.5);
                }
                else
                    FinalVelocity = null;
            }

            // When no branch matched, the field is left null so that a later call can try again
            // once more inputs are set.
            return FinalVelocity;
        }
        /// <summary>
        /// Provides the capability of calculating the initial velocity using the inputs of acceleration and final velocity, initial momentum and mass, or initial kinetic energy and mass.
        /// </summary>
        /// <returns>The initial velocity</returns>
        public double? CalculateInitialVelocity()
        {
            // Only computed when unset. The branch order below decides which inputs are used when
            // several sets are available.
            if (!InitialVelocity.HasValue)
            {
                // Example: v = 14, a = 3, t = 4 gives 14 − 12 = 2 m/s.
                if (FinalVelocity.HasValue && Acceleration.HasValue && TimeOfMotion.HasValue && !DistanceOfMotion.HasValue)
                    InitialVelocity = FinalVelocity - (Acceleration * TimeOfMotion);
                else if (!FinalVelocity.HasValue && Acceleration.HasValue && TimeOfMotion.HasValue && DistanceOfMotion.HasValue)
                    InitialVelocity = (DistanceOfMotion - (0.5 * Acceleration) * TimeOfMotion * TimeOfMotion) / TimeOfMotion;
                else if (FinalVelocity.HasValue && Acceleration.HasValue && !TimeOfMotion.HasValue && DistanceOfMotion.HasValue)
                {
                    InitialVelocity = (FinalVelocity * FinalVelocity) - (2 * Acceleration) * DistanceOfMotion;
                    InitialVelocity = Math.Pow((double)InitialVelocity, 0.5);
                }
                else if (InitialMomentum.HasValue && Mass.HasValue)
                    InitialVelocity = InitialMomentum / Mass;
                else if (InitialKineticEnergy.HasValue && Mass.HasValue)
                {
                    // Example: 36 J with m = 2 kg gives 36 / 1 = 36, whose root is 6 m/s.
                    InitialVelocity = InitialKineticEnergy / (0.5 * Mass);
                    // The principal root is taken, so the result is non-negative or NaN.
                    InitialVelocity = Math.Pow((double)InitialVelocity, 0.5);
                }
                else
                    InitialVelocity = null;
            }
            return InitialVelocity;
        }
        /// <summary>
        /// Provides the capability of calculating the resistance of the conductor using the equations of potential difference across two ends of conductor and current, potential difference across two ends of conductor and number of electrons, potential difference across two ends of conductor with current and number of electrons, or various factors related to the resistance of the conductor.
        /// </summary>
        /// <returns>The conductor's resistance in Ohms.</returns>
        public double? CalculateResistanceOfConductor()
        {
            // Only computed when unset. Ohm's law from voltage and current is tried before any
            // other route.
            if (!ResistanceOfConductor.HasValue)
            {
                // Example: 12 V across 3 A gives 4 Ω.
                if (PotentialDifferenceAcrossTwoEndsOfConductor.HasValue && Current.HasValue)
                    ResistanceOfConductor = PotentialDifferenceAcrossTwoEndsOfConductor / Current;
                else if (PotentialDifferenceAcrossTwoEndsOfConductor.HasValue && NumberOfElectrons.HasValue)
                    ResistanceOfConductor = PotentialDifferenceAcrossTwoEndsOfConductor / CalculateCurrent();
                else if ((PotentialDifferenceAcrossTwoEndsOfConductor == null || Current == null) && Resistivity.HasValue && ConductorLenght.HasValue && ConductorAreaOfCrossSection.HasValue)
                    ResistanceOfConductor = Resistivity * (ConductorLenght / ConductorAreaOfCrossSection);
                else
                    ResistanceOfConductor = null;
            }
            // Returns the stored resistance, or null when no branch had enough inputs.
            return ResistanceOfConductor;
        }
        /// <summary>
        /// Provides the capability of calculating the lenght of the conductor using resistance, area of cross section of the conductor and resistivity of the conductor.
        /// </summary>
        /// <returns>The lenght of the conductor of a material at a temperature in meters.</returns>
        public double? CalculateLenghtOfTheConductor()
        {
            // Only computed when unset. All three of resistance, area and resistivity are needed.
            if (!ConductorLenght.HasValue)
            {
                // Example: R = 0.17 Ω, A = 1e-6 m², ρ = 1.7e-8 Ω·m gives 10 m. A resistivity of
                // zero gives infinity or NaN.
                if (ResistanceOfConductor.HasValue && ConductorAreaOfCrossSection.HasValue && Resistivity.HasValue)
                    ConductorLenght = ResistanceOfConductor * ConductorAreaOfCrossSection / Resistivity;
                else
                    ConductorLenght = null;
            }
            return ConductorLenght;
        }
        /// <summary>
        /// Provides the capability of calculating the area of cross-section of the conductor using resistivity, length and resistance of the conductor.
        /// </summary>
        /// <returns>The area of the conductor in meters squared.</returns>
        public double? CalculateAreaOfCrossSectionOfConductor()
        {
            // Only computed when unset.
            if (!ConductorAreaOfCrossSection.HasValue)
            {
                // Example: ρ = 1.7e-8 Ω·m, L = 10 m, R = 0.17 Ω gives 1e-6 m².
                if (Resistivity.HasValue && ConductorLenght.HasValue && ResistanceOfConductor.HasValue)
                    ConductorAreaOfCrossSection = Resistivity * ConductorLenght / ResistanceOfConductor;
                else
                    ConductorAreaOfCrossSection = null;
            }
            return ConductorAreaOfCrossSection;
        }
        /// <summary>
        /// Provides the capability of calculating the resisitvity of a conductor using resistance, length and area of the conductor.
        /// </summary>
        /// <returns>A number that characterizes a material's intrinsic resistance at a given temperature.</returns>
        public double? CalculateResistivity()
        {
            // Only computed when unset.
            if (!Resistivity.HasValue)
            {
                // Example: R = 0.17 Ω, A = 1e-6 m², L = 10 m gives 1.7e-8 Ω·m.
                if (ResistanceOfConductor.HasValue && ConductorLenght.HasValue && ConductorAreaOfCrossSection.HasValue)
                    Resistivity = ResistanceOfConductor * (ConductorAreaOfCrossSection / ConductorLenght);
                else
                    Resistivity = null;
            }
            return Resistivity;
        }
        /// <summary>
        /// Provides the capability of calculating the potential difference across two ends of the conductor using current and resistance.
        /// </summary>
        /// <returns>The difference in electric potential between the two ends of the conductor with units of volts.</returns>
        public double? CalculatePotentialDifferenceAcrossTwoEndsofConductor()
        {
            // Only computed when unset.
            if (!PotentialDifferenceAcrossTwoEndsOfConductor.HasValue)
            {
                // Example: 3 A through 4 Ω gives 12 V.
                if (Current.HasValue && ResistanceOfConductor.HasValue)
                    PotentialDifferenceAcrossTwoEndsOfConductor = Current * ResistanceOfConductor;
                else
                    PotentialDifferenceAcrossTwoEndsOfConductor = null;
            }
            return PotentialDifferenceAcrossTwoEndsOfConductor;
        }
        /// <summary>
        /// Provides the capability of calculating the number of electrons using the net charge.
        /// </summary>
        /// <returns>The number of electrons.</returns>
        public double? CalculateNumberOfElectrons()
        {
            if (!NumberOfElectrons.HasValue)
            {
                if (NetElectronCharge.HasValue)
                    NumberOfElectrons = NetElectronCharge / 1.6e-19;
                else
                    NumberOfElectrons = null;
            }
            return NumberOfElectrons;
        }
        /// <summary>
        /// Provides the capability of calculating the net charge using the equation of coloumb and number of electrons including double the netcharge or net electron charge and number of electrons.
        /// </summary>
        /// <returns>The net charge of an electric charge.</returns>
        public double? CalculateNetCharge()
        {
            // Only computed when unset. The electron count is the only input used.
            if (!NetElectronCharge.HasValue)
            {
                if (NumberOfElectrons.HasValue)
                    NetElectronCharge = NumberOfElectrons * 1.6e-19;
                else
                    NetElectronCharge = null;
            }
            return NetElectronCharge;
        }
        /// <summary>
        /// Provides the capability of calculating the work done on the electric charge within the conductor using net electron charge and the potential difference across two ends of the conductor.
        /// </summary>
        /// <returns>The amount of work done on an electric charge within the conductor made by the electric field.</returns>
        public double? CalculationWorkDoneOnElectricCharge()
        {
            // Only computed when unset.
            if (!WorkDoneOnElectricCharge.HasValue)
            {
                // Example: 12 V acting on 2 C gives 24 J.
                if (PotentialDifferenceAcrossTwoEndsOfConductor.HasValue && NetElectronCharge.HasValue)
                    WorkDoneOnElectricCharge = PotentialDifferenceAcrossTwoEndsOfConductor * NetElectronCharge;
                else
                    WorkDoneOnElectricCharge = null;
            }
            return WorkDoneOnElectricCharge;
        }

        /// <summary>
        /// Provides the capability of calculating the velocity using the equations of momentum, mass, kinetic energy and velocity.
        /// </summary>
        /// <returns>The amount of distance that an object moves per second.</returns>
        public double? CalculateVelocity()
        {
            // Only computed when unset. Momentum is tried before kinetic energy.
            if (!Velocity.HasValue)
            {
                // Example: 10 kg·m/s over 2 kg gives 5 m/s.
                if (Momentum.HasValue && Mass.HasValue)
                    Velocity = Momentum / Mass;
                else if (Mass.HasValue && KineticEnergy.HasValue)
                {
                    // Example: 25 J with 2 kg gives 25 / 1 = 25, whose root is 5 m/s.
                    Velocity = KineticEnergy / (0.5 * Mass);
                    // The cast is valid here because both operands were checked above. The root is
                    // non-negative, or NaN for a negative radicand.
                    Velocity = Math.Sqrt((double)Velocity);
                }
                else
                {
                    Velocity = null;
                }
            }
            return Velocity;
        }
        /// <summary>
        /// Provides the capability of calculating the momentum using the equations of mass and velocity.
        /// </summary>
        /// <returns>The mass in motion of an object.</returns>
        public double? CalculateMomentum()
        {
            // Only computed when unset.
            if (!Momentum.HasValue)
            {
                // Example: 2 kg at 5 m/s gives 10 kg·m/s.
                if (Mass.HasValue && Velocity.HasValue)
                    Momentum = Mass * Velocity;
                else
                    Momentum = null;
            }
            return Momentum;
        }
        /// <summary>
        /// Provides the capability of calculating the acceleration of an entity using the equations of force and mass, final velocity - initial velocity, final momentum - initial momentum, jerk and time of motion, the inverse spring law or another equation using mass.
        /// </summary>
        /// <returns>The accleration of an entity.</returns>
        public double? CalculateAcceleration()
        {
            // Only computed when unset. Newton's second law is tried first, then the velocity
            // change, then the later routes.
            if (!Acceleration.HasValue)
            {
                // Example: 10 N on 2 kg gives 5 m/s².
                if (Mass.HasValue && Force.HasValue)
                    Acceleration = Force / Mass;
                else if (InitialVelocity.HasValue && FinalVelocity.HasValue && TimeOfMotion.HasValue)
                    Acceleration = (FinalVelocity - InitialVelocity) / TimeOfMotion;
                else if (FinalMomentum.HasValue && InitialMomentum.HasValue)
                    Acceleration = (FinalMomentum - InitialMomentum) / (Mass * TimeOfMotion);
                else if (Jerk.HasValue && TimeOfMotion.HasValue)
                    Acceleration = Jerk * TimeOfMotion;
                else if (SpringConstant.HasValue && Mass.HasValue && Displacement.HasValue)
                    Acceleration = (SpringConstant / Mass) * -1 * Displacement;
                else
                    Acceleration = null;
            }
            return Acceleration;
        }
        /// <summary>
        /// Provides the capability of calculating the force using force acting, due to acceleration and mass, the rate of change of momentum, final and initial momentum, the ratio of impulse to the duration within force with respect to time, the ratio of work done to the distance of motion, gyroscopic precession angular velocity to the distance between the axis of rotation and angular momentum.
        /// </summary>
        /// <returns>The force applied to an entity or body.</returns>
        public double? CalculateForce()
        {
            // Only computed when unset. The branches are tried in order, and the first match wins.
            if (!Force.HasValue)
            {
                // Example: 2 kg at 3 m/s² gives 6 N.
                if (Acceleration.HasValue && Mass.HasValue)
                    Force = Mass * Acceleration;
                else if (FinalMomentum.HasValue && InitialMomentum.HasValue && TimeOfMotion.HasValue)
                    Force = (FinalMomentum - InitialMomentum) / TimeOfMotion;
                else if (DurationInWhichForceIsApplied.HasValue && Impulse.HasValue)
                    Force = Impulse / DurationInWhichForceIsApplied;
                else if (WorkDone.HasValue && Displacement.HasValue)
                    Force = WorkDone / Displacement;
                else if (GyroscopicPrecessionAngularVelocity.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngularMomentum.HasValue)
                    Force = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / DistanceBetweenAxisAndRotation;
                else
                    Force = null;
            }
            return Force;
        }
        /// <summary>
        /// Provides the capability of calculating the initial momentum using the equation of mass and the initial velocity or the time of motion and the final momentum.
        /// </summary>
        /// <returns>The initial momentum of an entity.</returns>
        public double? CalculateInitialMomentum()
        {
            // Only computed when unset.
            if (!InitialMomentum.HasValue)
            {
                // Mass is not checked here, so a null mass leaves the result null through the
                // lifted multiplication.
                if (InitialVelocity.HasValue)
                    InitialMomentum = Mass * InitialVelocity;
                else if (Force.HasValue && FinalMomentum.HasValue)
                    InitialMomentum = FinalMomentum - (Force * TimeOfMotion);
                else
                    InitialMomentum = null;
            }
            return InitialMomentum;
        }
        /// <summary>
        /// Provides the capability of calculating the final momentum using the equation of mass and the final velocity, calculating the final velocity when it has no value.
        /// </summary>
        /// <returns>The final momentum of an entity.</returns>
        public double? CalculateFinalMomentum()
        {
            // Only computed when unset. Unlike most methods, there is no branch that explicitly
            // assigns null.
            if (!FinalMomentum.HasValue)
            {
                // Example: 2 kg at 14 m/s gives 28 kg·m/s. A null mass yields null.
                if (FinalVelocity.HasValue)
                    FinalMomentum = Mass * FinalVelocity;
                else if (!FinalVelocity.HasValue)
                    FinalMomentum = Mass * CalculateFinalVelocity();
            }
            return FinalMomentum;
        }
        /// <summary>
        /// Provides the capability of calculating moment of inertia using mass and distance between the axis of rotation, rotational kinetic energy and angular velocity or the equations of mass and distance between axis of rotation.
        /// </summary>
        /// <returns>The resistance of an object to any change in it's rotation about an axis.</returns>
        public double? CalculateMomentOfInertia()
        {
            // Only computed when unset. The point-mass form m·r² is preferred over the energy
            // form.
            if (!MomentOfInertia.HasValue)
            {
                // Example: 2 kg at 3 m gives 2·3·3 = 18 kg·m².
                if (Mass.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    MomentOfInertia = Mass * DistanceBetweenAxisAndRotation * DistanceBetweenAxisAndRotation;
                else if (RotationalKineticEnergy.HasValue && AngularVelocity.HasValue)
                    MomentOfInertia = RotationalKineticEnergy / ((0.5 * AngularVelocity) * AngularVelocity);
                else
                    MomentOfInertia = null;
            }
            return MomentOfInertia;
        }
        /// <summary>
        /// Provides the capability of calculating the angular momentum using the equations of moment of inertia and angular velocity or using the equations of angular momentum and distance between the axis of rotation for various scenarios related to mass or the phenomenon of gyroscopic precession.
        /// </summary>
        public double? CalculateAngularMomentum()
        {
            // Only computed when unset. The branch order decides which inputs are used.
            if (!AngularMomentum.HasValue)
            {
                // Example: 18 kg·m² at 2 rad/s gives 36 kg·m²/s.
                if (MomentOfInertia.HasValue && AngularVelocity.HasValue)
                    AngularMomentum = MomentOfInertia * AngularVelocity;
                else if (!MomentOfInertia.HasValue && Mass.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngularVelocity.HasValue)
                    AngularMomentum = CalculateMomentOfInertia() * AngularVelocity;
                else if (Mass.HasValue && AngularVelocity.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    AngularMomentum = Mass * AngularVelocity * DistanceBetweenAxisAndRotation;
                else if (GyroscopicPrecessionAngularVelocity.HasValue && (Force.HasValue || Weight.HasValue) && DistanceBetweenAxisAndRotation.HasValue)
                {
                    // When both weight and force are set, the force assignment below runs second
                    // and overwrites the weight-based value.
                    if (Weight.HasValue)
                        AngularMomentum = (Weight * DistanceBetweenAxisAndRotation) / GyroscopicPrecessionAngularVelocity;
                    if (Force.HasValue)
                        AngularMomentum = (Force * DistanceBetweenAxisAndRotation) / GyroscopicPrecessionAngularVelocity;
                }
                else if (GyroscopicPrecessionAngularVelocity.HasValue && Mass.HasValue && GravitationalAcceleration.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    AngularMomentum = (Mass * GravitationalAcceleration * DistanceBetweenAxisAndRotation) / GyroscopicPrecessionAngularVelocity;
                else if (Torque.HasValue && GyroscopicPrecessionAngularVelocity.HasValue)
                    AngularMomentum = Torque / GyroscopicPrecessionAngularVelocity;
                else
                    AngularMomentum = null;
            }
            return AngularMomentum;
        }
        /// <summary>
        /// Provides the capability of calculating the distance between the axis of rotation with the given equations using angular momentum, angular velocity, mass, or the phenomenon of gyroscopic precession.
        /// </summary>
        /// <returns>The perpendicular distance between an axis and a line.</returns>
        public double? CalculateDistanceBetweenAxisAndRotation()
        {
            // Only computed when unset.
            if (!DistanceBetweenAxisAndRotation.HasValue)
            {
                // Example: the root of 72 kg·m²/s over (2 kg · 4 rad/s) gives 3 m.
                if (AngularMomentum.HasValue && AngularVelocity.HasValue && Mass.HasValue)
                    DistanceBetweenAxisAndRotation = Math.Sqrt((double)(AngularMomentum / (Mass * AngularVelocity)));
                else if (GyroscopicPrecessionAngularVelocity.HasValue && AngularMomentum.HasValue && (Force.HasValue || Weight.HasValue))
                {
                    // Unlike the angular momentum method, force wins here when both force and
                    // weight are set, because weight is only used in the else branch.
                    if (Force.HasValue)
                        DistanceBetweenAxisAndRotation = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / Force;
                    else if (Weight.HasValue)
                        DistanceBetweenAxisAndRotation = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / Weight;
                }
                else if (GyroscopicPrecessionAngularVelocity.HasValue && AngularMomentum.HasValue && Mass.HasValue && GravitationalAcceleration.HasValue)
                    DistanceBetweenAxisAndRotation = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / (Mass * GravitationalAcceleration);
                else
                    DistanceBetweenAxisAndRotation = null;
            }
            return DistanceBetweenAxisAndRotation;
        }
        /// <summary>
        /// Provides the capability of calculating the angular velocity using the given equation of angular momentum, moment of inertia, rotational kinetic energy or the mass.
        /// </summary>
        /// <returns>The angular change of position as measured from a vertex by any given angle in a unit of time.</returns>
        public double? CalculateAngularVelocity()
        {
            // Only computed when unset.
            if (!AngularVelocity.HasValue)
            {
                // Example: 36 kg·m²/s over 18 kg·m² gives 2 rad/s.
                if (MomentOfInertia.HasValue && AngularMomentum.HasValue)
                    AngularVelocity = AngularMomentum / MomentOfInertia;
                else if (Mass.HasValue && AngularMomentum.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    AngularVelocity = AngularMomentum / (Mass * DistanceBetweenAxisAndRotation * DistanceBetweenAxisAndRotation);
                else if (RotationalKineticEnergy.HasValue && MomentOfInertia.HasValue)
                {
                    // Example: 36 J with I = 2 kg·m² gives 36 / 1 = 36, whose root is 6 rad/s.
                    AngularVelocity = RotationalKineticEnergy / (0.5 * MomentOfInertia);
                    // The root is non-negative, so the direction of rotation is not recovered. A
                    // negative radicand gives NaN.
                    AngularVelocity = Math.Sqrt((double)AngularVelocity);
                }
                else
                    AngularVelocity = null;
            }
            return AngularVelocity;
        }
        /// <summary>
        /// Provides the capability of calculating the jerk using the given equation of acceleration and time of motion.
        /// </summary>
        /// <returns>The rate of change of acceleration with respect to time.</returns>
        public double? CalculateJerk()
        {
            // Only computed when unset.
            if (!Jerk.HasValue)
            {
                // Example: 6 m/s² over 2 s gives 3 m/s³.
                if (Acceleration.HasValue && TimeOfMotion.HasValue)
                    Jerk = Acceleration / TimeOfMotion;
                else
                    Jerk = null;
            }
            return Jerk;
        }
        /// <summary>
        /// Provides the capability of calculating the angular acceleration using the given equations of momentum, distance between the axis of rotation, initial angular velocity and final angular, time of motion, angular jerk and angular time of motion.
        /// </summary>
        /// <returns>The angular rate of change of angular velocity with respect to time and is measured in units of angle per unit time squared.</returns>
        public double? CalculateAngularAcceleration()
        {
            // Only computed when unset. The first matching branch wins.
            if (!AngularAcceleration.HasValue)
            {
                if (Momentum.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    AngularAcceleration = Momentum / DistanceBetweenAxisAndRotation;
                else if (InitialAngularVelocity.HasValue && FinalAngularVelocity.HasValue && AngularTimeOfMotion.HasValue)
                    AngularAcceleration = (FinalAngularVelocity - InitialAngularVelocity) / AngularTimeOfMotion;
                else if (AngularJerk.HasValue && AngularTimeOfMotion.HasValue)
                    AngularAcceleration = AngularJerk * AngularTimeOfMotion;
                else
                    AngularAcceleration = null;
            }
            return AngularAcceleration;
        }
        /// <summary>
        /// Provides the capability of calculating the duration in which a force is applied for an impulse using the impulse and the force.
        /// </summary>
        /// <returns>The duration in seconds of which a force is applied for an impulse.</returns>
        public double? CalculateDurationOfForceAppliedForAnImpulse()
        {
            // Only computed when unset.
            if (!DurationInWhichForceIsApplied.HasValue)
            {
                // Example: 12 N·s at 3 N gives 4 s. A zero force gives infinity or NaN.
                if (Impulse.HasValue && Force.HasValue)
                    DurationInWhichForceIsApplied = Impulse / Force;
                else
                    DurationInWhichForceIsApplied = null;
            }
            return DurationInWhichForceIsApplied;
        }
        /// <summary>
        /// Provides the capability of calculating impulse using the given equations of force and the duration in seconds within a force that is applied for the impulse.
        /// </summary>
        /// <returns>The change in momentum.</returns>
        public double? CalculateImpulse()
        {
            // Only computed when unset.
            if (!Impulse.HasValue)
            {
                // Example: 3 N for 4 s gives 12 N·s.
                if (Force.HasValue && DurationInWhichForceIsApplied.HasValue)
                    Impulse = Force * DurationInWhichForceIsApplied;
                else
                    Impulse = null;
            }
            return Impulse;
        }
        /// <summary>
        /// Provides the capability of calculating the torque using given equations of Newtons meter.
        /// </summary>
        /// <returns>The tendency of a force to rotate an object about an axis.</returns>
        public double? CalculateTorque()
        {
            // Only computed when unset. Force is preferred over weight when both are set.
            if (!Torque.HasValue)
            {
                // Math.Sin takes radians, so the angle must be stored in radians. Example: 10 N at
                // 2 m with π/2 gives 20 N·m.
                if (Force.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngleBetweenForceVectorAndAxisOfRotation.HasValue)
                    Torque = Force * DistanceBetweenAxisAndRotation * Math.Sin((double)AngleBetweenForceVectorAndAxisOfRotation);
                else if (Weight.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngleBetweenForceVectorAndAxisOfRotation.HasValue)
                    Torque = Weight * DistanceBetweenAxisAndRotation * Math.Sin((double)AngleBetweenForceVectorAndAxisOfRotation);
                else if (GyroscopicPrecessionAngularVelocity.HasValue && AngularMomentum.HasValue)
                    Torque = GyroscopicPrecessionAngularVelocity * AngularMomentum;
                else
                    Torque = null;
            }
            return Torque;
        }
        /// <summary>
        /// Provides the capability of calculating work using the given equations of force and displacement where displacement can be equal to distance.
        /// </summary>
        /// <returns>The amount of work done by a force.</returns>
        public double? CalculateWorkDone()
        {
            // Only computed when unset.
            if (!WorkDone.HasValue)
            {
                // This route stores Force through CalculateForce. A null displacement leaves the
                // work null.
                if (!Force.HasValue)
                    WorkDone = CalculateForce() * Displacement;
                else if (DisplacementIsEqualToDistance && Force.HasValue)
                    WorkDone = Force * CalculateDistanceOfMotion();
                else if (Force.HasValue && Displacement.HasValue)
                    WorkDone = Force * Displacement;
                else
                    WorkDone = null;
            }
            return WorkDone;
        }
        /// <summary>
        /// Provides the capability of calculating the distance of motion using the given equtions of the initial velocity and acceleration, the initial velocity and the time of moiton, calculating the initial velocity or the acceleration when they have no value.
        /// </summary>
        /// <returns>The distance an object travels.</returns>
        public double? CalculateDistanceOfMotion()
        {
            // Only computed when unset.
            if (!DistanceOfMotion.HasValue)
            {
                // Example: u = 2 m/s, t = 4 s, a = 3 m/s² gives 8 + 24 = 32 m.
                if (InitialVelocity.HasValue && Acceleration.HasValue && TimeOfMotion.HasValue)
                    DistanceOfMotion = InitialVelocity * TimeOfMotion + 0.5 * Acceleration * TimeOfMotion * TimeOfMotion;
                else if (InitialVelocity == null && Acceleration.HasValue && TimeOfMotion.HasValue)
                    DistanceOfMotion = CalculateInitialVelocity() * TimeOfMotion + 0.5 * Acceleration * TimeOfMotion * TimeOfMotion;
                else if (InitialVelocity.HasValue && !Acceleration.HasValue && TimeOfMotion.HasValue)
                {
                    // Called only for its side effect of storing Acceleration, which the next line
                    // reads. If no acceleration can be derived, the distance stays null.
                    CalculateAcceleration();
                    DistanceOfMotion = InitialVelocity * TimeOfMotion + 0.5 * Acceleration * TimeOfMotion * TimeOfMotion;
                }
                else if (InitialVelocity.HasValue && Acceleration.HasValue && !TimeOfMotion.HasValue)
                    DistanceOfMotion = InitialVelocity * TimeOfMotion + 0.5 * Acceleration * TimeOfMotion * TimeOfMotion;
                else
                    DistanceOfMotion = null;
            }
            return DistanceOfMotion;
        }
        /// <summary>
        /// Provides the capability of calculating the time of motion using the given equations of final velocity, initial velocity and acceleration.
        /// </summary>
        /// <returns>The amount of time in seconds (s) using velocity as an input.</returns>
        public double? CalculateTimeOfMotion()
        {
            // Only computed when unset.
            if (!TimeOfMotion.HasValue)
            {
                // Example: from 2 to 14 m/s at 3 m/s² gives 4 s. An acceleration of zero gives
                // infinity or NaN.
                if (FinalVelocity.HasValue && InitialVelocity.HasValue && Acceleration.HasValue)
                    TimeOfMotion = (FinalVelocity - InitialVelocity) / Acceleration;
                else
                    TimeOfMotion = null;
            }
            return TimeOfMotion;
        }
        /// <summary>
        /// Provides the capability of calculating the mass using the given equations of mass using weight and gravitational acceleration, angular momentum and distance between the axis of rotation, moment of inertia and distance between the axis of rotation, final momentum and velocity, initial momentum and velocity, momentum and velocity, torque and distance between axis of rotation, potential energy and spring constant.
        /// </summary>
        /// <returns>Measure quantity of matter within some predefined limit.</returns>
        public double? CalculateMass()
        {
            // Only computed when unset. The branches are tried in order, so weight with g is
            // always preferred when both are set.
            if (!Mass.HasValue)
            {
                // Example: 19.6 N at 9.8 m/s² gives 2 kg.
                if (Weight.HasValue && GravitationalAcceleration.HasValue)
                    Mass = Weight / GravitationalAcceleration;
                else if (AngularMomentum.HasValue && AngularVelocity.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    Mass = AngularMomentum / (AngularVelocity * DistanceBetweenAxisAndRotation * DistanceBetweenAxisAndRotation);
                else if (MomentOfInertia.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    Mass = MomentOfInertia / (DistanceBetweenAxisAndRotation * DistanceBetweenAxisAndRotation);
                else if (FinalMomentum.HasValue && FinalVelocity.HasValue)
                    Mass = FinalMomentum / FinalVelocity;
                else if (InitialMomentum.HasValue && InitialVelocity.HasValue)
                    Mass = InitialMomentum / InitialVelocity;
                else if (Force.HasValue && Acceleration.HasValue)
                    Mass = Force / Acceleration;
                else if (FinalMomentum.HasValue && InitialMomentum.HasValue && Acceleration.HasValue)
                    Mass = (FinalMomentum - InitialMomentum) / (Acceleration * TimeOfMotion);
                else if (Momentum.HasValue && Velocity.HasValue)
                    Mass = Momentum / Velocity;
                else if (PotentialEnergy.HasValue && GravitationalAcceleration.HasValue && VerticalDisplacement.HasValue)
                    Mass = PotentialEnergy / (GravitationalAcceleration * VerticalDisplacement);
                else if (Torque.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngleBetweenForceVectorAndAxisOfRotation.HasValue && GravitationalAcceleration.HasValue)
                    Mass = Torque / (DistanceBetweenAxisAndRotation * Math.Sin((double)AngleBetweenForceVectorAndAxisOfRotation) * GravitationalAcceleration);
                else if (GyroscopicPrecessionAngularVelocity.HasValue && AngularMomentum.HasValue && GravitationalAcceleration.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    Mass = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / (GravitationalAcceleration * DistanceBetweenAxisAndRotation);
                else if (SpringConstant.HasValue && Displacement.HasValue && Acceleration.HasValue)
                    Mass = (-1 * SpringConstant) * Displacement / Acceleration;
                else
                    Mass = null;
            }
            return Mass;
        }
        /// <summary>
        /// Provides the capability of calculating the weight using the given equations of mass and gravitational acceleration, potential energy and vertical displacement, torque and distance between the axis of rotation, or the phenomenon of gyroscopic precession.
        /// </summary>
        /// <returns>A force exerted by gravity on an object of mass.</returns>
        public double? CalculateWeight()
        {
            // Only computed when unset.
            if (!Weight.HasValue)
            {
                // Example: 2 kg at 9.8 m/s² gives 19.6 N.
                if (Mass.HasValue && GravitationalAcceleration.HasValue)
                    Weight = Mass * GravitationalAcceleration;
                else if (PotentialEnergy.HasValue && VerticalDisplacement.HasValue)
                    Weight = PotentialEnergy / VerticalDisplacement;
                else if (Torque.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngleBetweenForceVectorAndAxisOfRotation.HasValue)
                    Weight = Torque / (DistanceBetweenAxisAndRotation * Math.Sin((double)AngleBetweenForceVectorAndAxisOfRotation));
                else if (GyroscopicPrecessionAngularVelocity.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngularMomentum.HasValue)
                    Weight = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / DistanceBetweenAxisAndRotation;
                else
                    Weight = null;
            }
            return Weight;
        }
        /// <summary>
        /// Provides the capability of calculating the potential energy using the equations of mass and gravitational acceleration and vertical dispalcement.
        /// </summary>
        /// <returns>The energy in a body due to its position with respect to a gravity.</returns>
        public double? CalculatePotentialEnergy()
        {
            // Only computed when unset.
            if (!PotentialEnergy.HasValue)
            {
                // Example: 2 kg, 9.8 m/s², 2 m gives 39.2 J.
                if (Mass.HasValue && GravitationalAcceleration.HasValue && VerticalDisplacement.HasValue)
                    PotentialEnergy = Mass * GravitationalAcceleration * VerticalDisplacement;
                else
                    PotentialEnergy = null;
            }
            return PotentialEnergy;
        }
        /// <summary>
        /// Provides the capability of calculating the gravitational acceleration using the equations of weight with respect to mass, potential energy with respect to mass, gyroscopic precession angular velocity with respect to angular momentum and distance between the axis of rotation and mass.
        /// </summary>
        /// <returns>The acceleration on an entity due to gravity.</returns>
        public double? CalculateGravitationalAcceleration()
        {
            // Only computed when unset.
            if (!GravitationalAcceleration.HasValue)
            {
                // Example: 19.6 N over 2 kg gives 9.8 m/s².
                if (Weight.HasValue && Mass.HasValue)
                    GravitationalAcceleration = Weight / Mass;
                else if (PotentialEnergy.HasValue && Mass.HasValue && VerticalDisplacement.HasValue)
                    GravitationalAcceleration = PotentialEnergy / (Mass * VerticalDisplacement);
                else if (GyroscopicPrecessionAngularVelocity.HasValue && AngularMomentum.HasValue && Mass.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    GravitationalAcceleration = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / (DistanceBetweenAxisAndRotation * Mass);
                else
                    GravitationalAcceleration = null;
            }
            return GravitationalAcceleration;
        }
        /// <summary>
        /// Provides the capability of calculating the vertical displacement using the equations of gravitational acceleration, mass and potential energy and the equation of potential energy and weight.
        /// </summary>
        /// <returns>The vertical directional change of position as measured from a vertex.</returns>
        public double? CalculateVerticalDisplacement()
        {
            // Only computed when unset.
            if (!VerticalDisplacement.HasValue)
            {
                if (PotentialEnergy.HasValue && Mass.HasValue && GravitationalAcceleration.HasValue)
                    VerticalDisplacement = PotentialEnergy / (Mass * GravitationalAcceleration);
                else if (PotentialEnergy.HasValue && Weight.HasValue)
                    VerticalDisplacement = (PotentialEnergy / Weight);
                else
                    VerticalDisplacement = null;
            }
            return VerticalDisplacement;
        }
        /// <summary>
        /// Provides the capability of calculating the initial kinetic energy using half the product of the mass and the square of the initial velocity.
        /// </summary>
        /// <returns>The energy that a system has by being in motion according to the initial velocity of the system.</returns>
        public double? CalculateInitialKineticEnergy()
        {
            // Only computed when unset.
            if (!InitialKineticEnergy.HasValue)
            {
                // Example: 2 kg at 3 m/s gives 0.5·2·9 = 9 J.
                if (Mass.HasValue && InitialVelocity.HasValue)
                    InitialKineticEnergy = (0.5 * Mass) * InitialVelocity * InitialVelocity;
                else
                    InitialKineticEnergy = null;
            }
            return InitialKineticEnergy;
        }
        /// <summary>
        /// Provides the capability of calculating the final kinetic energy using half the product of the mass and the square of the final velocity.
        /// </summary>
        /// <returns>The energy that a system has by being in motion according to the final velocity of the system.</returns>
        public double? CalculateFinalKineticEnergy()
        {
            // Only computed when unset.
            if (!FinalKineticEnergy.HasValue)
            {
                // Example: 2 kg at 5 m/s gives 25 J.
                if (Mass.HasValue && FinalVelocity.HasValue)
                    FinalKineticEnergy = (0.5 * Mass) * FinalVelocity * FinalVelocity;
                else
                    FinalKineticEnergy = null;
            }
            return FinalKineticEnergy;
        }
        /// <summary>
        /// Provides the capability of calculating the kinetic energy using half the product of the mass and the square of the velocity.
        /// </summary>
        /// <returns>The energy that a system has by being in motion.</returns>
        public double? CalculateKineticEnergy()
        {
            // Only computed when unset.
            if (!KineticEnergy.HasValue)
            {
                // Example: 2 kg at 5 m/s gives 25 J. The sign of the velocity does not affect the
                // result.
                if (Mass.HasValue && Velocity.HasValue)
                    KineticEnergy = (0.5 * Mass) * Velocity * Velocity;
                else
                    KineticEnergy = null;
            }
            return KineticEnergy;
        }
        /// <summary>
        /// Provides the capability of calculating the gyroscopic precession angular velocity using the given equations of force or weight and the ratio of the distance between the axis of rotation with angular momentum, torque and the ratio of its distance between the axis of rotation with angular momentum, and mass, gravitational acceleration and the ratio of its distance between the axis of rotation with angular momentum.
        /// </summary>
        /// <returns>The angular change of position as measured from a vertex by any given angle in a unit of time with respect to the gyroscope.</returns>
        public double? CalculateGyroscopicPrecessionAngularVelocity()
        {
            // Only computed when unset.
            if (!GyroscopicPrecessionAngularVelocity.HasValue)
            {
                if ((Weight.HasValue || Force.HasValue) && DistanceBetweenAxisAndRotation.HasValue && AngularMomentum.HasValue)
                {
                    // Weight is preferred over force when both are set.
                    if (Weight.HasValue)
                        GyroscopicPrecessionAngularVelocity = (Weight * DistanceBetweenAxisAndRotation) / AngularMomentum;
                    else if (Force.HasValue)
                        GyroscopicPrecessionAngularVelocity = (Force * DistanceBetweenAxisAndRotation) / AngularMomentum;
                }
                else if (Mass.HasValue && GravitationalAcceleration.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngularMomentum.HasValue)
                    GyroscopicPrecessionAngularVelocity = ((Mass * GravitationalAcceleration) * DistanceBetweenAxisAndRotation) / AngularMomentum;
                else if (Torque.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngularMomentum.HasValue)
                    GyroscopicPrecessionAngularVelocity = Torque / AngularMomentum;
                else
                    GyroscopicPrecessionAngularVelocity = null;
            }
            return GyroscopicPrecessionAngularVelocity;
        }
        /// <summary>
        /// Provides the capability of calculating the rotational kinetic energy using the equations involving the moment of inertia, angular velocity, half the the product of moment of inertia and the square of its angular velocity.
        /// </summary>
        /// <returns>The rotational kinetic energy of an entity.</returns>
        public double? CalculateRotationalKineticEnergy()
        {
            // Only computed when unset.
            if (!RotationalKineticEnergy.HasValue)
            {
                // Example: I = 2 kg·m² at 6 rad/s gives 36 J.
                if (MomentOfInertia.HasValue && AngularVelocity.HasValue)
                    RotationalKineticEnergy = (0.5 * MomentOfInertia) * AngularVelocity * AngularVelocity;
                else
                    RotationalKineticEnergy = null;
            }
            return RotationalKineticEnergy;
        }
        /// <summary>
        /// Provides the capability of calculating the elastic potential energy of an entity using half the product of the spring constant and the square of the displacement.
        /// </summary>
        /// <returns>The energy stored in a Spring when mass at the end of the spring is compressed or stretched from the mass' equilibrium position.</returns>
        public double? CalculateElasticPotentialEnergy()
        {
            // Only computed when unset.
            if (!ElasticPotentialEnergy.HasValue)
            {
                // Example: k = 50 N/m at x = 0.2 m gives 1 J. The sign of the displacement does
                // not matter.
                if (SpringConstant.HasValue && Displacement.HasValue)
                    ElasticPotentialEnergy = (0.5 * SpringConstant) * Displacement * Displacement;
                else
                    ElasticPotentialEnergy = null;
            }
            return ElasticPotentialEnergy;
        }
        /// <summary>
        /// Provides the capability of calculating the spring constraint using the half the product of spring constraint and distance squared with respect to elastic potential energy, half the product of the spring constraint and distance squared with respect to restoring elastic force divided by distance and vice versa.
        /// </summary>
        /// <returns>The stiffness of an elastic spring.</returns>
        public double? CalculateSpringConstant()
        {
            // Only computed when unset. The energy route is preferred.
            if (!SpringConstant.HasValue)
            {
                // Example: 1 J at 0.2 m gives 1 / 0.02 = 50 N/m. The sign of the displacement is
                // lost.
                if (ElasticPotentialEnergy.HasValue && Displacement.HasValue)
                    SpringConstant = ElasticPotentialEnergy / ((0.5 * Displacement) * Displacement);
                else if (RestoringElasticForce.HasValue && Displacement.HasValue)
                {
                    // Example: −10 N at 0.2 m gives −50, which the next line negates to 50 N/m.
                    SpringConstant = RestoringElasticForce / Displacement;
                    // The negation undoes the minus sign of Hooke's law, so a force that opposes
                    // the displacement yields a positive constant.
                    SpringConstant = SpringConstant * -1;
                }
                else if (Acceleration.HasValue && Mass.HasValue && Displacement.HasValue)
                    SpringConstant = (Acceleration * Mass) / Displacement / -1;
                else
                    SpringConstant = null;
            }
            return SpringConstant;
        }
        /// <summary>
        /// Provides the capability of calculating the displacement using the given equations of the ratio of work done with respect to force, the half the ratio of elastic potential energy to the spring constant alternatively using the half the ratio of restoring elastic force to the spring constraint, the ratio of mass and acceleration to the spring constant or a simple harmonic motion equation.
        /// </summary>
        /// <returns>The movement of an entity along a straight line.</returns>
        public double? CalculateDisplacement()
        {
            // Only computed when unset. The work route is tried first.
            if (!Displacement.HasValue)
            {
                // Example: 24 J over 3 N gives 8 m.
                if (WorkDone.HasValue && Force.HasValue)
                    Displacement = WorkDone / Force;
                else if (SpringConstant.HasValue && ElasticPotentialEnergy.HasValue)
                {
                    // Example: 1 J with k = 50 N/m gives 0.04, whose root is 0.2 m.
                    Displacement = ElasticPotentialEnergy / (0.5 * SpringConstant);
                    // Only the non-negative root is returned, so a compression and a stretch of
                    // equal size give the same value.
                    Displacement = Math.Sqrt((double)Displacement);
                }
                else if (SpringConstant.HasValue && RestoringElasticForce.HasValue)
                {
                    Displacement = RestoringElasticForce / -1;
                    Displacement = Displacement / SpringConstant;
                }
                else if (Acceleration.HasValue && Mass.HasValue && SpringConstant.HasValue)
                {
                    // Example: −2.5 m/s² · 2 kg over 50 N/m gives −0.1, which the next line
                    // negates to 0.1 m.
                    Displacement = (Acceleration * Mass) / SpringConstant;
                    Displacement = Displacement * -1;
                }
                else if (AngularFrequency.HasValue && Amplitude.HasValue && OscillationTime.HasValue)
                    Displacement = Amplitude * Math.Sin((double)AngularFrequency * (double)OscillationTime);
                else
                    Displacement = null;
            }
            return Displacement;
        }
        /// <summary>
        /// Provides the capability of calculating the final angular velocity using the given the equations involving the initial angular velocity and angular acceleration, time of motion and angular time of motion, initial angular velocity and angular distance of motion, the square root of the sum of twice the angular acceleration times the angular distance and the square of initial angular velocity.
        /// </summary>
        /// <returns>The rate of change of angular velocity at the end of an interval with respect to the multiple of the angular rate and an unit of time.</returns>
        public double? CalculateFinalAngularVelocity()
        {
            // Only computed when unset. The first two branches require exactly one of time or
            // angular distance to be known.
            if (!FinalAngularVelocity.HasValue)
            {
                // Example: ω₀ = 1 rad/s, α = 2 rad/s², t = 3 s gives 7 rad/s.
                if (AngularTimeOfMotion.HasValue && AngularAcceleration.HasValue && InitialAngularVelocity.HasValue && !AngularDistanceOfMotion.HasValue)
                    FinalAngularVelocity = InitialAngularVelocity + (AngularAcceleration * AngularTimeOfMotion);
                else if (AngularAcceleration.HasValue && InitialAngularVelocity.HasValue && AngularDistanceOfMotion.HasValue && !AngularTimeOfMotion.HasValue)
                {
                    // Example: α = 2, θ = 4, ω₀ = 3 gives 16 + 9 = 25 before the root is taken.
                    FinalAngularVelocity = (2 * AngularAcceleration) * AngularDistanceOfMotion + InitialAngularVelocity * InitialAngularVelocity;
                    // The principal root is taken, so the result is non-negative or NaN.
                    FinalAngularVelocity = Math.Pow((double)FinalAngularVelocity, 0.5);
                }
                else
                    FinalAngularVelocity = null;
            }
            return FinalAngularVelocity;
        }
        /// <summary>
        /// Provides the capability of calculating the initial angular velocity using the given equations involving the final angular velocity, angular acceleration, angular time of motion and angular distance of motion.
        /// </summary>
        /// <returns>The rate of change of angular velocity before motion transpires with respect to the multiple of the angular rate and an unit of time.</returns>
        public double? CalculateInitialAngularVelocity()
        {
            // Only computed when unset.
            if (!InitialAngularVelocity.HasValue)
            {
                // Example: 7 rad/s − 2·3 gives 1 rad/s.
                if (FinalAngularVelocity.HasValue && AngularAcceleration.HasValue && AngularTimeOfMotion.HasValue && !AngularDistanceOfMotion.HasValue)
                    InitialAngularVelocity = FinalAngularVelocity - (AngularAcceleration * AngularTimeOfMotion);
                else if (!FinalAngularVelocity.HasValue && AngularAcceleration.HasValue && AngularTimeOfMotion.HasValue && AngularDistanceOfMotion.HasValue)
                    InitialAngularVelocity = (AngularDistanceOfMotion - (0.5 * AngularAcceleration) * AngularTimeOfMotion * AngularTimeOfMotion) / AngularTimeOfMotion;
                else if (FinalAngularVelocity.HasValue && AngularAcceleration.HasValue && !AngularTimeOfMotion.HasValue && AngularDistanceOfMotion.HasValue)
                {
                    InitialAngularVelocity = (FinalAngularVelocity * FinalAngularVelocity) - (2 * AngularAcceleration) * AngularDistanceOfMotion;
                    InitialAngularVelocity = Math.Pow((double)InitialAngularVelocity, 0.5);
                }
                else
                    InitialAngularVelocity = null;
            }
            return InitialAngularVelocity;
        }
        /// <summary>
        /// Provides the capability of calculating the angular jerk using the given equation of the ratio of angular acceleration to the angular time of motion.
        /// </summary>
        /// <returns>The rate of change of angular acceleration with respect to the time of the motion.</returns>
        public double? CalculateAngularJerk()
        {
            // Only computed when unset.
            if (!AngularJerk.HasValue)
            {
                // Example: 6 rad/s² over 2 s gives 3 rad/s³.
                if (AngularAcceleration.HasValue && AngularTimeOfMotion.HasValue)
                    AngularJerk = AngularAcceleration / AngularTimeOfMotion;
                else
                    AngularJerk = null;
            }
            return AngularJerk;
        }
        /// <summary>
        /// Provides the capability of calculating the angular distance of motion using the initial angular velocity, the angular acceleration and the angular time of motion, calculating the initial angular velocity or the angular acceleration when they have no value.
        /// </summary>
        /// <returns>The angular distance of an entity travelling along a cirular path.</returns>
        public double? CalculateAngularDistanceOfMotion()
        {
            // Only computed when unset.
            if (!AngularDistanceOfMotion.HasValue)
            {
                // Example: ω₀ = 1 rad/s, t = 3 s, α = 2 rad/s² gives 3 + 9 = 12 rad.
                if (InitialAngularVelocity.HasValue && AngularAcceleration.HasValue && AngularTimeOfMotion.HasValue)
                    AngularDistanceOfMotion = InitialAngularVelocity * AngularTimeOfMotion + 0.5 * AngularAcceleration * AngularTimeOfMotion * AngularTimeOfMotion;
                else if (InitialAngularVelocity == null && AngularAcceleration.HasValue && AngularTimeOfMotion.HasValue)
                    AngularDistanceOfMotion = CalculateInitialAngularVelocity() * AngularTimeOfMotion + 0.5 * AngularAcceleration * AngularTimeOfMotion * AngularTimeOfMotion;
                else if (InitialAngularVelocity.HasValue && !AngularAcceleration.HasValue && AngularTimeOfMotion.HasValue)
                {
                    // Called for its side effect of storing AngularAcceleration, which the next
                    // line reads. The result stays null if none can be derived.
                    CalculateAngularAcceleration();
                    AngularDistanceOfMotion = InitialAngularVelocity * AngularTimeOfMotion + 0.5 * AngularAcceleration * AngularTimeOfMotion * AngularTimeOfMotion;
                }
                else if (InitialAngularVelocity.HasValue && AngularAcceleration.HasValue && !AngularTimeOfMotion.HasValue)
                    AngularDistanceOfMotion = InitialAngularVelocity * AngularTimeOfMotion + 0.5 * AngularAcceleration * AngularTimeOfMotion * AngularTimeOfMotion;
                else
                    AngularDistanceOfMotion = null;
            }
            return AngularDistanceOfMotion;
        }
        /// <summary>
        /// Provides the capability of calculating the angular time of motion using the given equations of final angular velocity, initial angular velocity and angular acceleration.
        /// </summary>
        /// <returns>The angular amount of time in seconds (s) using velocity as an input.</returns>
        public double? CalculateAngularTimeOfMotion()
        {
            // Only computed when unset.
            if (!AngularTimeOfMotion.HasValue)
            {
                // Example: from 1 to 7 rad/s at 2 rad/s² gives 3 s. An angular acceleration of
                // zero gives infinity or NaN.
                if (FinalAngularVelocity.HasValue && InitialAngularVelocity.HasValue && AngularAcceleration.HasValue)
                    AngularTimeOfMotion = (FinalAngularVelocity - InitialAngularVelocity) / AngularAcceleration;
                else
                    AngularTimeOfMotion = null;
            }
            return AngularTimeOfMotion;
        }
        /// <summary>
        /// Provides the capability of calculating the initial rotational kinetic energy using the given equations of the rotational kinetic energy being half the product of moment of intertia and the square of its angular velocity and also involving the initial angular velocity.
        /// </summary>
        /// <returns>The rotational kinetic energy of an entity according to the initial angular velocity.</returns>
        public double? CalculateInitialRotationalKineticEnergy()
        {
            // Only computed when unset.
            if (!InitialRotationalKineticEnergy.HasValue)
            {
                // Example: I = 2 kg·m² at 3 rad/s gives 9 J.
                if (MomentOfInertia.HasValue && InitialAngularVelocity.HasValue)
                    InitialRotationalKineticEnergy = (0.5 * MomentOfInertia) * InitialAngularVelocity * InitialAngularVelocity;
                else
                    InitialRotationalKineticEnergy = null;
            }
            return InitialRotationalKineticEnergy;
        }
        /// <summary>
        /// Provides the capability of calculating the final rotational kinetic energy using the given equations of the rotational kinetic energy being half the product of moment of intertia and the square of its angular velocity and also involving the final angular velocity.
        /// </summary>
        /// <returns>The rotational kinetic energy of an entity according to the final angular velocity.</returns>
        public double? CalculateFinalRotationalKineticEnergy()
        {
            // Only computed when unset.
            if (!FinalRotationalKineticEnergy.HasValue)
            {
                // Example: I = 2 kg·m² at 6 rad/s gives 36 J.
                if (MomentOfInertia.HasValue && FinalAngularVelocity.HasValue)
                    FinalRotationalKineticEnergy = (0.5 * MomentOfInertia) * FinalAngularVelocity * FinalAngularVelocity;
                else
                    FinalRotationalKineticEnergy = null;
            }
            return FinalRotationalKineticEnergy;
        }
        /// <summary>
        /// Provides the capability of calculating the initial angular momentum using the given equations of moment of inertia and initial angular velocity, mass and distance between the axis of rotation and the moment of inertia with initial angular velocity, mass with initial angular velocity and distance between axis of rotation, initial gyroscopic precession angular velocity and the ratio of the product of weight or force and distance between axis of rotation to gyroscopic precession angular velocity, torque and gyroscopic precession angular velocity.
        /// </summary>
        /// <returns>The axial rotation's initial angular momentum in meters per newton seconds.</returns>
        public double? CalculateInitialAngularMomentum()
        {
            // Only computed when unset. This mirrors CalculateAngularMomentum but uses the initial
            // angular velocity and the initial precession.
            if (!InitialAngularMomentum.HasValue)
            {
                if (MomentOfInertia.HasValue && InitialAngularVelocity.HasValue)
                    InitialAngularMomentum = MomentOfInertia * InitialAngularVelocity;
                else if (!MomentOfInertia.HasValue && Mass.HasValue && DistanceBetweenAxisAndRotation.HasValue && InitialAngularVelocity.HasValue)
                    InitialAngularMomentum = CalculateMomentOfInertia() * InitialAngularVelocity;
                else if (Mass.HasValue && InitialAngularVelocity.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    InitialAngularMomentum = Mass * InitialAngularVelocity * DistanceBetweenAxisAndRotation;
                else if (InitialGyroscopicPrecessionAngularVelocity.HasValue && (Force.HasValue || Weight.HasValue) && DistanceBetweenAxisAndRotation.HasValue)
                {
                    // Weight is preferred over force when both are set.
                    if (Weight.HasValue)
                        InitialAngularMomentum = (Weight * DistanceBetweenAxisAndRotation) / InitialGyroscopicPrecessionAngularVelocity;
                    else if (Force.HasValue)
                        InitialAngularMomentum = (Force * DistanceBetweenAxisAndRotation) / InitialGyroscopicPrecessionAngularVelocity;
                }
                else if (InitialGyroscopicPrecessionAngularVelocity.HasValue && Mass.HasValue && GravitationalAcceleration.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    InitialAngularMomentum = (Mass * GravitationalAcceleration * DistanceBetweenAxisAndRotation) / InitialGyroscopicPrecessionAngularVelocity;
                else if (Torque.HasValue && InitialGyroscopicPrecessionAngularVelocity.HasValue)
                    InitialAngularMomentum = Torque / InitialGyroscopicPrecessionAngularVelocity;
                else
                    InitialAngularMomentum = null;
            }
            return InitialAngularMomentum;
        }
        /// <summary>
        /// Provides the capability of calculating the final angular momentum using the given equations of moment of inertia and final angular velocity, mass and distance between the axis of rotation and the moment of inertia with final angular velocity, mass with final angular velocity and distance between axis of rotation, final gyroscopic precession angular velocity and the ratio of the product of weight or force and distance between axis of rotation to gyroscopic precession angular velocity, torque and gyroscopic precession angular velocity.
        /// </summary>
        /// <returns>The axial rotation's final angular momentum in meters per newton seconds.</returns>
        public double? CalculateFinalAngularMomentum()
        {
            // Only computed when unset. This mirrors CalculateAngularMomentum but uses the final
            // angular velocity and the final precession.
            if (!FinalAngularMomentum.HasValue)
            {
                if (MomentOfInertia.HasValue && FinalAngularVelocity.HasValue)
                    FinalAngularMomentum = MomentOfInertia * FinalAngularVelocity;
                else if (!MomentOfInertia.HasValue && Mass.HasValue && DistanceBetweenAxisAndRotation.HasValue && FinalAngularVelocity.HasValue)
                    FinalAngularMomentum = CalculateMomentOfInertia() * FinalAngularVelocity;
                else if (Mass.HasValue && FinalAngularVelocity.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    FinalAngularMomentum = Mass * FinalAngularVelocity * DistanceBetweenAxisAndRotation;
                else if (FinalGyroscopicPrecessionAngularVelocity.HasValue && (Force.HasValue || Weight.HasValue) && DistanceBetweenAxisAndRotation.HasValue)
                {
                    // Weight is preferred over force when both are set.
                    if (Weight.HasValue)
                        FinalAngularMomentum = (Weight * DistanceBetweenAxisAndRotation) / FinalGyroscopicPrecessionAngularVelocity;
                    else if (Force.HasValue)
                        FinalAngularMomentum = (Force * DistanceBetweenAxisAndRotation) / FinalGyroscopicPrecessionAngularVelocity;
                }
                else if (FinalGyroscopicPrecessionAngularVelocity.HasValue && Mass.HasValue && GravitationalAcceleration.HasValue && DistanceBetweenAxisAndRotation.HasValue)
                    FinalAngularMomentum = (Mass * GravitationalAcceleration * DistanceBetweenAxisAndRotation) / FinalGyroscopicPrecessionAngularVelocity;
                else if (Torque.HasValue && FinalGyroscopicPrecessionAngularVelocity.HasValue)
                    FinalAngularMomentum = Torque / FinalGyroscopicPrecessionAngularVelocity;
                else
                    FinalAngularMomentum = null;
            }
            return FinalAngularMomentum;
        }
        /// <summary>
        /// Provides the capability of calculting the initial gyroscopic precession angular velocity using the given equations of the weight or the force and distance between axis of rotation divided by the initial angular momentum, the product of mass, gravitational acceleration and distance between axis of rotation divided by the initial angular momentum, and the equation of torque divided by the initial angular momentum.
        /// </summary>
        /// <returns>The angular change of position as measured from a vertex by any given angle in a unit of time with respect to the gyroscope according to the initial conditions.</returns>
        public double? CalculateInitialGyroscopicPrecessionAngularVelocity()
        {
            // Only computed when unset. Weight or force, then m·g, then torque are tried in that
            // order.
            if (!InitialGyroscopicPrecessionAngularVelocity.HasValue)
            {
                if ((Weight.HasValue || Force.HasValue) && DistanceBetweenAxisAndRotation.HasValue && InitialAngularMomentum.HasValue)
                {
                    // Weight is preferred over force when both are set.
                    if (Weight.HasValue)
                        InitialGyroscopicPrecessionAngularVelocity = (Weight * DistanceBetweenAxisAndRotation) / InitialAngularMomentum;
                    else if (Force.HasValue)
                        InitialGyroscopicPrecessionAngularVelocity = (Force * DistanceBetweenAxisAndRotation) / InitialAngularMomentum;
                }
                else if (Mass.HasValue && GravitationalAcceleration.HasValue && DistanceBetweenAxisAndRotation.HasValue && InitialAngularMomentum.HasValue)
                    InitialGyroscopicPrecessionAngularVelocity = ((Mass * GravitationalAcceleration) * DistanceBetweenAxisAndRotation) / InitialAngularMomentum;
                else if (Torque.HasValue && DistanceBetweenAxisAndRotation.HasValue && InitialAngularMomentum.HasValue)
                    InitialGyroscopicPrecessionAngularVelocity = Torque / InitialAngularMomentum;
                else
                    InitialGyroscopicPrecessionAngularVelocity = null;
            }
            return InitialGyroscopicPrecessionAngularVelocity;
        }
        /// <summary>
        /// Provides the capability of calculating the final gyroscopic precession angular velocity using the given equations of force or weight and distance between axis of rotation and the ratio of its aforementioned quantities with final angular momentum, mass, gravitational acceleration and distance between axis of rotation, and torque and distance between axis of rotation and gyroscopic precession angular velocity.
        /// </summary>
        /// <returns>The angular change of position as measured from a vertex by any given angle in a unit of time with respect to the gyroscope according to the final conditions.</returns>
        public double? CalculateFinalGyroscopicPrecessionAngularVelocity()
        {
            // Only computed when unset. The order of the routes matches the initial-precession
            // method.
            if (!FinalGyroscopicPrecessionAngularVelocity.HasValue)
            {
                if ((Weight.HasValue || Force.HasValue) && DistanceBetweenAxisAndRotation.HasValue && FinalAngularMomentum.HasValue)
                {
                    // Weight is preferred over force when both are set.
                    if (Weight.HasValue)
                        FinalGyroscopicPrecessionAngularVelocity = (Weight * DistanceBetweenAxisAndRotation) / FinalAngularMomentum;
                    else if (Force.HasValue)
                        FinalGyroscopicPrecessionAngularVelocity = (Force * DistanceBetweenAxisAndRotation) / FinalAngularMomentum;
                }
                else if (Mass.HasValue && GravitationalAcceleration.HasValue && DistanceBetweenAxisAndRotation.HasValue && FinalAngularMomentum.HasValue)
                    FinalGyroscopicPrecessionAngularVelocity = ((Mass * GravitationalAcceleration) * DistanceBetweenAxisAndRotation) / FinalAngularMomentum;
                else if (Torque.HasValue && DistanceBetweenAxisAndRotation.HasValue && FinalAngularMomentum.HasValue)
                    FinalGyroscopicPrecessionAngularVelocity = Torque / FinalAngularMomentum;
                else
                    FinalGyroscopicPrecessionAngularVelocity = null;
            }
            return FinalGyroscopicPrecessionAngularVelocity;
        }
        /// <summary>
        /// Provides the capability of calculating the restoring elastic force of an entity including the plus or minus sign representing the direction of the restoring elastic foce.
        /// </summary>
        /// <returns>The restoring elastic force of an elastic spring.</returns>
        public double? CalculateRestoringElasticForce()
        {
            // Only computed when unset.
            if (!RestoringElasticForce.HasValue)
            {
                // Hooke's law, where the sign opposes the displacement. Example: k = 50 N/m at x =
                // 0.2 m gives −10 N.
                if (SpringConstant.HasValue && Displacement.HasValue)
                    RestoringElasticForce = SpringConstant * -1 * Displacement;
                else
                    RestoringElasticForce = null;
            }
            return RestoringElasticForce;
        }
        /// <summary>
        /// Provides the capability of calculating the amplitude using the simple harmonic equation using oscillation time, angular frequency and displacement.
        /// </summary>
        /// <returns>The maximum displacement of an entity in a solenoid spring motion.</returns>
        public double? CalculateAmplitude()
        {
            // Only computed when unset.
            if (!Amplitude.HasValue)
            {
                // Inverts x = A·sin(ωt), with ωt in radians. Example: x = 0.1 m at ωt = π/6 gives
                // 0.2 m. When sin(ωt) is zero, the result is infinity or NaN.
                if (OscillationTime.HasValue && AngularFrequency.HasValue && Displacement.HasValue)
                    Amplitude = Displacement / Math.Sin((double)AngularFrequency * (double)OscillationTime);
                else
                    Amplitude = null;
            }
            return Amplitude;
        }
    }
}
