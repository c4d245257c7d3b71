/*
 * Holds a set of nullable physical quantities for motion, rotation, gravity, energy, springs and
 * simple circuits, and works out any one of them from whichever others are set. Each Calculate
 * method tests which fields HasValue and takes the first branch whose tests pass. It writes the
 * answer into its own field and returns it, and most methods set that field to null when no branch
 * fits. Because results are stored back on the instance, a value found by one call becomes an
 * input to later calls, so the order of calls decides which formula a method uses. A few methods
 * call others and so overwrite those fields as well, for example resistance through current, final
 * momentum through final velocity, and work through force or distance.
 */
using System;

namespace Physics
{
    /// <summary>
    /// A mutable struct: every Calculate method assigns to fields of the instance it is called on.
    /// Calling it on a copy, such as a value read from a property or from a readonly field, changes
    /// only that copy. Null in any field means the quantity is unknown, and C# lifted arithmetic
    /// turns any expression with a null operand into null.
    /// </summary>
    public struct entity
    {
        public double? Force;
        public double? Current;
        public double? ResistanceOfConductor;

        public double? WorkDoneOnElectricCharge; // also know as Electric Potential Energy
        public double? NetElectronCharge;
        public double? NumberOfElectrons;
        /// <summary>
        /// The time over which NetElectronCharge flows. CalculateCurrentTime fills it as charge
        /// divided by current, and CalculateCurrent reads it as an input.
        /// </summary>
        public double? CurrentTime;

        public double? InitialVelocity;
        public double? InitialMomentum;
        public double? FinalVelocity;
        public double? FinalMomentum;
        public double? DistanceOfMotion;
        public double? TimeOfMotion;
        public double? Momentum;
        public double? Velocity;
        public double? Acceleration;
        public double? Mass;
        public double? Weight;
        public double? GravitationalAcceleration;

        public double? ConductorAreaOfCrossSection; // also know as the width of a wire
        public double? ConductorLenght;             // also know as lenght of a wire
        public double? ConductorResistance;
        public double? PotentialDifferenceAcrossTwoEndsOfConductor; // also known as Potential Difference
        public double? Resistivity;

        public double? MomentOfInertia;
        /// <summary>
        /// Serves as the radius r in the m·r² terms of the rotational methods, and as the lever arm
        /// in the torque, weight and gyroscopic formulas.
        /// </summary>
        public double? DistanceBetweenAxisAndRotation;
        public double? AngularMomentum;
        public double? AngularVelocity;
        public double? Jerk;
        public double? AngularAcceleration;

        public double? DurationInWhichForceIsApplied;
        public double? Impulse;
        public double? Torque;
        /// <summary>
        /// Passed to Math.Sin, so it is read in radians; a value in degrees gives a wrong sine
        /// without any error.
        /// </summary>
        public double? AngleBetweenForceVectorAndAxisOfRotation;

        public double? WorkDone;
        public double? Displacement;
        /// <summary>
        /// A plain bool that defaults to false. When true, CalculateWorkDone multiplies Force by a
        /// freshly computed DistanceOfMotion and ignores Displacement.
        /// </summary>
        public bool DisplacementIsEqualToDistance;

        public double? PotentialEnergy;
        public double? KineticEnergy;
        public double? InitialKineticEnergy;
        public double? FinalKineticEnergy;
        public double? VerticalDisplacement;
        /// <summary>
        /// Linked to torque and angular momentum by Torque = precession rate × AngularMomentum,
        /// which every gyroscopic branch below rearranges.
        /// </summary>
        public double? GyroscopicPrecessionAngularVelocity;
        public double? RotationalKineticEnergy;

        public double? ElasticPotentialEnergy;
        public double? SpringConstant;

        /// <summary>
        /// Charge divided by current, e.g. 2 / 0.5 = 4. A zero current does not throw, because
        /// double division gives Infinity or NaN instead.
        /// </summary>
        public double? CalculateCurrentTime()
        {
            if (NetElectronCharge.HasValue && Current.HasValue)
            {
                this.CurrentTime = NetElectronCharge / Current;
            }
            else
            {
                // Clears any earlier result, so a stale time is never returned when an input is
                // now missing.
                this.CurrentTime = null;
            }

            return CurrentTime;
        }

        /// <summary>
        /// Prefers NetElectronCharge when it is set. The electron-count branch is used only when
        /// the charge is null, and it scales the count by the same 1.6e-19 per-electron factor used
        /// in CalculateNetCharge. Example: 1e19 electrons give 1.6 charge units, and over a time of
        /// 2 that is a current of 0.8. CalculateResistanceOfConductor also calls this method, so it
        /// can set Current as a side effect.
        /// </summary>
        public double? CalculateCurrent()
        {
            if (NetElectronCharge.HasValue && CurrentTime.HasValue)
            {
                this.Current = (NetElectronCharge / CurrentTime);
            }
            else if (!NetElectronCharge.HasValue && NumberOfElectrons.HasValue && CurrentTime.HasValue)
            {
                this.Current = (NumberOfElectrons * 1.6e-19) / CurrentTime;
            }
            else
            {
                this.Current = null;
            }

            return Current;
        }

        /// <summary>
        /// Solves for final velocity from the first usable set of inputs: initial velocity,
        /// acceleration and time; then initial velocity, acceleration and distance; then final
        /// momentum over mass; then final kinetic energy. The first two branches each require the
        /// other's extra input to be null, so when both time and distance are set, neither runs and
        /// the momentum or energy branches are tried instead.
        /// </summary>
        public double? CalculateFinalVelocity()
        {
            if (TimeOfMotion.HasValue && Acceleration.HasValue && InitialVelocity.HasValue && !DistanceOfMotion.HasValue)
            {
                // v = u + a·t, e.g. 3 + 2·4 = 11.
                this.FinalVelocity = InitialVelocity + ((Acceleration * TimeOfMotion));
            }
            else if (Acceleration.HasValue && InitialVelocity.HasValue && DistanceOfMotion.HasValue && !TimeOfMotion.HasValue)
            {
                // Holds v² = 2·a·s + u² in the field for a moment; the next line replaces it with
                // its square root. Example: 2·2·4 + 3·3 = 25, giving 5. Only the positive root is
                // kept, so the sign of the velocity is lost, and a negative v² gives NaN.
                this.FinalVelocity = ((2 * Acceleration) * DistanceOfMotion) + (InitialVelocity * InitialVelocity);
                this.FinalVelocity = Math.Pow(FinalVelocity.Value, 0.5);
            }
            else if (FinalMomentum.HasValue && Mass.HasValue)
            {
                // Momentum divided by mass, e.g. 20 / 4 = 5.
                this.FinalVelocity = FinalMomentum / Mass;
            }
            else if (FinalKineticEnergy.HasValue && Mass.HasValue)
            {
                // Inverts KE = ½·m·v² in two steps: KE / (½·m), then a square root. Example: 50 /
                // (0.5·4) = 25, and the root is 5.
                this.FinalVelocity = FinalKineticEnergy / (0.5D * Mass);
                this.FinalVelocity = Math.Pow(FinalVelocity.Value, 0.5);
            }
            else
            {
                FinalVelocity = null;
            }

            return FinalVelocity;
        }

        /// <summary>
        /// Mirrors CalculateFinalVelocity for the starting velocity. It uses final velocity with
        /// time (distance unset), then time with distance (final velocity unset), then final
        /// velocity with distance (time unset), then initial momentum, then initial kinetic energy.
        /// </summary>
        public double? CalculateInitialVelocity()
        {
            if (FinalVelocity.HasValue && Acceleration.HasValue && TimeOfMotion.HasValue && !DistanceOfMotion.HasValue)
            {
                this.InitialVelocity = FinalVelocity - (Acceleration * TimeOfMotion);
            }
            else if (!FinalVelocity.HasValue && Acceleration.HasValue && TimeOfMotion.HasValue && DistanceOfMotion.HasValue)
            {
                // Rearranges s = u·t + ½·a·t² to u = (s − ½·a·t²) / t. Example: s = 20, a = 2, t =
                // 4 gives (20 − 16) / 4 = 1.
                this.InitialVelocity = (DistanceOfMotion - ((0.5 * Acceleration) * TimeOfMotion * TimeOfMotion)) / TimeOfMotion;
            }
            else if (FinalVelocity.HasValue && Acceleration.HasValue && !TimeOfMotion.HasValue && DistanceOfMotion.HasValue)
            {
                // Stores u² = v² − 2·a·s before the square root on the next line. Example: 25 −
                // 2·2·4 = 9, so u = 3. A negative value here becomes NaN.
                this.InitialVelocity = ((FinalVelocity * FinalVelocity) - (2 * Acceleration) * DistanceOfMotion);
                this.InitialVelocity = Math.Pow(InitialVelocity.Value, 0.5);
            }
            else if (InitialMomentum.HasValue && Mass.HasValue)
            {
                this.InitialVelocity = (InitialMomentum / Mass);
            }
            else if (InitialKineticEnergy.HasValue && Mass.HasValue)
            {
                this.InitialVelocity = InitialKineticEnergy / (0.5D * Mass);
                // Same two-step inversion of ½·m·u² as for final velocity: KE / (½·m), then a
                // square root.
                this.InitialVelocity = Math.Pow(InitialVelocity.Value, 0.5);
            }
            else
            {
                InitialVelocity = null;
            }

            return InitialVelocity;
        }

        public double? CalculateResistanceOfConductor()
        {
            if (PotentialDifferenceAcrossTwoEndsOfConductor.HasValue && Current.HasValue)
            {
                this.ResistanceOfConductor = (PotentialDifferenceAcrossTwoEndsOfConductor / Current);
            }
            else if (PotentialDifferenceAcrossTwoEndsOfConductor.HasValue && NumberOfElectrons.HasValue)
            {
                this.ResistanceOfConductor = (PotentialDifferenceAcrossTwoEndsOfConductor / CalculateCurrent());
            }
            else if ( (!PotentialDifferenceAcrossTwoEndsOfConductor.HasValue || !Current.HasValue) && Resistivity.HasValue 
                && ConductorLenght.HasValue && ConductorAreaOfCrossSection.HasValue)
            {
                this.ResistanceOfConductor = Resistivity * (ConductorLenght / ConductorAreaOfCrossSection);
            }
            else
            {
                ResistanceOfConductor = null;
            }

            return ResistanceOfConductor;
        }

        /// <summary>
        /// Rearranges R = ρ·L/A to L = R·A/ρ. Example: 12·0.5 / 2 = 3, which undoes the resistance
        /// example above.
        /// </summary>
        public double? CalculateLenghtOfTheConductor()
        {
            if (ResistanceOfConductor.HasValue && ConductorAreaOfCrossSection.HasValue && Resistivity.HasValue)
            {
                this.ConductorLenght = (ResistanceOfConductor * ConductorAreaOfCrossSection) / Resistivity;
            }
            else
            {
                ConductorLenght = null;
            }

            return ConductorLenght;
        }

        /// <summary>
        /// A = ρ·L/R. Example: 2·3 / 12 = 0.5.
        /// </summary>
        public double? CalculateAreaOfCrossSectionOfConductor()
        {
            if (Resistivity.HasValue && ConductorLenght.HasValue && ResistanceOfConductor.HasValue)
            {
                this.ConductorAreaOfCrossSection = (Resistivity * ConductorLenght) / ResistanceOfConductor;
            }
            else
            {
                ConductorAreaOfCrossSection = null;
            }

            return ConductorAreaOfCrossSection;
        }

        /// <summary>
        /// ρ = R·A/L. Example: 12·(0.5/3) = 2.
        /// </summary>
        public double? CalculateResistivity()
        {
            if (ResistanceOfConductor.HasValue && ConductorLenght.HasValue && ConductorAreaOfCrossSection.HasValue)
            {
                this.Resistivity = ResistanceOfConductor * (ConductorAreaOfCrossSection / ConductorLenght);
            }
            else
            {
                Resistivity = null;
            }

            return Resistivity;
        }

        /// <summary>
        /// V = I·R. Example: 0.8 A through 12 Ω gives 9.6.
        /// </summary>
        public double? CalculatePotentialDifferenceAcrossTwoEndsofConductor()
        {
            if (Current.HasValue && ResistanceOfConductor.HasValue)
            {
                this.PotentialDifferenceAcrossTwoEndsOfConductor = Current * ResistanceOfConductor;
            }
            else
            {
                PotentialDifferenceAcrossTwoEndsOfConductor = null;
            }

            return PotentialDifferenceAcrossTwoEndsOfConductor;
        }

        /// <summary>
        /// Divides the charge by the 1.6e-19 per-electron factor. This is the inverse of
        /// CalculateNetCharge, so a round trip returns the start value up to floating-point
        /// rounding. A negative charge gives a negative count.
        /// </summary>
        public double? CalculateNumberOfElectrons()
        {
            if (NetElectronCharge.HasValue)
            {
                this.NumberOfElectrons = (NetElectronCharge / 1.6e-19);
            }
            else
            {
                this.NumberOfElectrons = null;
            }

            return NumberOfElectrons;
        }

        /// <summary>
        /// Multiplies the electron count by the same 1.6e-19 factor used in
        /// CalculateNumberOfElectrons and CalculateCurrent.
        /// </summary>
        public double? CalculateNetCharge()
        {
            if (NumberOfElectrons.HasValue)
            {
                this.NetElectronCharge = (NumberOfElectrons * 1.6e-19);
            }
            else
            {
                this.NetElectronCharge = null;
            }

            return NetElectronCharge;
        }

        /// <summary>
        /// Energy given to a charge moved through a potential difference: V·Q. Example: 9.6·1.6 =
        /// 15.36.
        /// </summary>
        public double? CalculationWorkDoneOnElectricCharge()
        {
            if (PotentialDifferenceAcrossTwoEndsOfConductor.HasValue && NetElectronCharge.HasValue)
            {
                WorkDoneOnElectricCharge = PotentialDifferenceAcrossTwoEndsOfConductor * NetElectronCharge;
            }
            else
            {
                WorkDoneOnElectricCharge = null;
            }

            return WorkDoneOnElectricCharge;
        }

        /// <summary>
        /// Momentum over mass is preferred. Otherwise the kinetic-energy relation is inverted,
        /// which keeps only the positive root: KE = 18 and m = 4 give 18 / 2 = 9, and the root is
        /// 3. The two-step write to Velocity is safe to read with .Value because both operands were
        /// checked first.
        /// </summary>
        public double? CalculateVelocity()
        {
            if (Momentum != null && Mass != null)
            {
                this.Velocity = Momentum / Mass;
            }
            else if (Mass != null && KineticEnergy != null)
            {
                this.Velocity = KineticEnergy / (0.5 * Mass);
                this.Velocity = Math.Sqrt(Velocity.Value);
            }
            else
            {
                Velocity = null;
            }

            return Velocity;
        }

        /// <summary>
        /// p = m·v. Example: 4·3 = 12.
        /// </summary>
        public double? CalculateMomentum()
        {
            if (Mass != null && Velocity != null)
            {
                this.Momentum = Mass * Velocity;
            }
            else
            {
                Momentum = null;
            }

            return Momentum;
        }

        /// <summary>
        /// The first branch tests only the two velocities and the second only the two momenta.
        /// TimeOfMotion, and Mass in the second, are not part of those tests, so if they are null
        /// the lifted arithmetic makes the result null instead of moving on to a later branch.
        /// Example: (10 − 2) / 4 = 2, or (20 − 4) / (2·4) = 2.
        /// </summary>
        public double? CalculateAcceleration()
        {
            if (InitialVelocity.HasValue && FinalVelocity.HasValue)
            {
                this.Acceleration = (FinalVelocity - InitialVelocity) / TimeOfMotion;
            }
            else if(FinalMomentum.HasValue && InitialMomentum.HasValue)
            {
                this.Acceleration = (FinalMomentum - InitialMomentum) / (Mass * TimeOfMotion);
            }
            else if (Jerk.HasValue && TimeOfMotion.HasValue)
            {
                // Acceleration gained from a constant jerk over the time, starting from zero. It
                // is the inverse of CalculateJerk.
                this.Acceleration = Jerk * TimeOfMotion;
            }
            else
            {
                Acceleration = null;
            }

            return Acceleration;
        }

        /// <summary>
        /// Uses m·a when Acceleration is set, and otherwise the change in momentum over time.
        /// Because the two conditions cover every case, Force is reassigned on each call, becoming
        /// null whenever an operand of the chosen formula is null. Example: 3·2 = 6, or (20 − 4) /
        /// 4 = 4.
        /// </summary>
        public double? CalculateForce()
        {
            if (Acceleration != null)
            {
                this.Force = Mass * Acceleration;
            }
            else if(Acceleration == null)
            {
                this.Force = (FinalMomentum - InitialMomentum) / TimeOfMotion;
            }

            return Force;
        }

        /// <summary>
        /// Uses m·u when InitialVelocity is set. Otherwise it subtracts the impulse F·t from the
        /// final momentum, e.g. 20 − 4·4 = 4. Mass is not tested in the first branch, so it yields
        /// null when Mass is unknown.
        /// </summary>
        public double? CalculateInitialMomentum()
        {
            if (InitialVelocity.HasValue)
            {
                this.InitialMomentum = (Mass * InitialVelocity);
            }
            else if (Force.HasValue && FinalMomentum.HasValue)
            {
                this.InitialMomentum = FinalMomentum - (Force * TimeOfMotion);
            }
            else
            {
                this.InitialMomentum = null;
            }

            return InitialMomentum;
        }

        /// <summary>
        /// When FinalVelocity is unknown, this calls CalculateFinalVelocity, which stores whatever
        /// velocity it finds (or null) in FinalVelocity before the multiplication by mass. Both
        /// branches together cover every case, so FinalMomentum is reassigned on each call.
        /// </summary>
        public double? CalculateFinalMomentum()
        {
            if (FinalVelocity.HasValue)
            {
                this.FinalMomentum = (Mass * FinalVelocity);
            }
            else if (!FinalVelocity.HasValue)
            {
                this.FinalMomentum = (Mass * CalculateFinalVelocity());
            }

            return FinalMomentum;
        }

        /// <summary>
        /// Point-mass I = m·r² comes first, e.g. 2·3·3 = 18. Otherwise I = KE_rot / (½·ω²): a
        /// rotational energy of 9 at ω = 3 gives 9 / 4.5 = 2.
        /// </summary>
        public double? CalculateMomentOfInertia()
        {
            if (Mass.HasValue && DistanceBetweenAxisAndRotation.HasValue)
            {
                MomentOfInertia = (Mass * DistanceBetweenAxisAndRotation) * DistanceBetweenAxisAndRotation;
            }
            else if(RotationalKineticEnergy.HasValue && AngularVelocity.HasValue)
            {
                this.MomentOfInertia = RotationalKineticEnergy / ((0.5 * AngularVelocity) * AngularVelocity);
            }
            else
            {
                this.MomentOfInertia = null;
            }

            return MomentOfInertia;
        }

        public double? CalculateAngularMomentum()
        {
            if (MomentOfInertia.HasValue && AngularVelocity.HasValue)
            {
                this.AngularMomentum = MomentOfInertia * AngularVelocity;
            }
            else if(!MomentOfInertia.HasValue && Mass.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngularVelocity.HasValue)
            {
                this.AngularMomentum = CalculateMomentOfInertia() * AngularVelocity;
            }
            else if(Mass.HasValue && AngularVelocity.HasValue && DistanceBetweenAxisAndRotation.HasValue)
            {
                this.AngularMomentum = (Mass * AngularVelocity) * DistanceBetweenAxisAndRotation;
            }
            else if (GyroscopicPrecessionAngularVelocity.HasValue && (Force.HasValue || Weight.HasValue) && DistanceBetweenAxisAndRotation.HasValue)
            {
                // These nested checks repeat the outer condition, so inside this branch at least
                // one assignment always runs.
                if (Force.HasValue || Weight.HasValue)
                {
                    if(DistanceBetweenAxisAndRotation.HasValue)
                    {
                        if (Weight.HasValue)
                        {
                            this.AngularMomentum = (Weight * DistanceBetweenAxisAndRotation) / GyroscopicPrecessionAngularVelocity;
                        }
                        // When both Weight and Force are set, this assignment runs second and
                        // overwrites the weight-based value, so Force wins. Example: 10·0.2 / 4 =
                        // 0.5.
                        if (Force.HasValue)
                        {
                            this.AngularMomentum = (Force * DistanceBetweenAxisAndRotation) / GyroscopicPrecessionAngularVelocity;
                        }
                    }
                }
            }
            else if (GyroscopicPrecessionAngularVelocity.HasValue && Mass.HasValue && GravitationalAcceleration.HasValue && DistanceBetweenAxisAndRotation.HasValue)
            {
                // Uses m·g as the load when neither Force nor Weight is given. Example: 2·9.8·0.5
                // / 4.9 = 2.
                this.AngularMomentum = ((Mass * GravitationalAcceleration) * DistanceBetweenAxisAndRotation) / GyroscopicPrecessionAngularVelocity;
            }
            else if (Torque.HasValue && GyroscopicPrecessionAngularVelocity.HasValue)
            {
                this.AngularMomentum = Torque / GyroscopicPrecessionAngularVelocity;
            }
            else
            {
                AngularMomentum = null;
            }

            return AngularMomentum;
        }

        /// <summary>
        /// The first branch inverts L = m·r²·ω: L = 18, m = 2, ω = 1 give √9 = 3. The gyroscopic
        /// branches give r = precession rate·L / load.
        /// </summary>
        public double? CalculateDistanceBetweenAxisAndRotation()
        {
            if (AngularMomentum.HasValue && AngularVelocity.HasValue && Mass.HasValue)
            {
                this.DistanceBetweenAxisAndRotation = Math.Sqrt((double)(AngularMomentum / (Mass * AngularVelocity)));
            }
            else if (GyroscopicPrecessionAngularVelocity.HasValue && AngularMomentum.HasValue && (Force.HasValue || Weight.HasValue))
            {
                if (Force.HasValue || Weight.HasValue)
                {
                    if (Force.HasValue)
                    {
                        this.DistanceBetweenAxisAndRotation = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / Force;
                    }
                    // Here Weight is assigned last, so when both Force and Weight are set, Weight
                    // wins. This is the reverse of the precedence in CalculateAngularMomentum and
                    // CalculateGyroscopicPrecessionAngularVelocity.
                    if (Weight.HasValue)
                    {
                        this.DistanceBetweenAxisAndRotation = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / Weight;
                    }
                }
            }
            else if (GyroscopicPrecessionAngularVelocity.HasValue && AngularMomentum.HasValue && Mass.HasValue && GravitationalAcceleration.HasValue)
            {
                // Example: precession rate 4, L = 0.5, m = 1, g = 10 give 2 / 10 = 0.2.
                this.DistanceBetweenAxisAndRotation = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / (Mass * GravitationalAcceleration);
            }
            else
            {
                DistanceBetweenAxisAndRotation = null;
            }

            return DistanceBetweenAxisAndRotation;
        }

        public double? CalculateAngularVelocity()
        {
            // This branch tests only MomentOfInertia, so a null AngularMomentum gives null here
            // rather than falling through to the mass-and-radius form.
            if (MomentOfInertia.HasValue)
            {
                this.AngularVelocity = AngularMomentum / MomentOfInertia;
            }
            else if(Mass.HasValue && AngularMomentum.HasValue && DistanceBetweenAxisAndRotation.HasValue)
            {
                // ω = L / (m·r²). Example: 18 / (2·3·3) = 1.
                this.AngularVelocity = AngularMomentum / (Mass * DistanceBetweenAxisAndRotation * DistanceBetweenAxisAndRotation);
            }
            else
            {
                AngularVelocity = null;
            }

            return AngularVelocity;
        }

        public double? CalculateJerk()
        {
            if(Acceleration.HasValue && TimeOfMotion.HasValue)
            {
                // Acceleration spread over the time, e.g. 6 / 3 = 2. Multiplying the result by the
                // same time in CalculateAcceleration gives back 6.
                this.Jerk = Acceleration / TimeOfMotion;
            }
            else
            {
                Jerk = null;
            }

            return Jerk;
        }

        public double? CalculateAngularAcceleration()
        {
            if (Momentum.HasValue && DistanceBetweenAxisAndRotation.HasValue)
            {
                this.AngularAcceleration = Momentum / DistanceBetweenAxisAndRotation;
            }
            else
            {
                AngularAcceleration = null;
            }

            return AngularAcceleration;
        }

        public double? CalculateDurationOfForceAppliedForAnImpulse()
        {
            if (Impulse.HasValue && Force.HasValue)
            {
                // Δt = J / F. Example: 12 / 4 = 3.
                this.DurationInWhichForceIsApplied = Impulse / Force;
            }
            else
            {
                DurationInWhichForceIsApplied = null;
            }

            return DurationInWhichForceIsApplied;
        }

        public double? CalculateImpulse()
        {
            if (Force.HasValue && DurationInWhichForceIsApplied.HasValue)
            {
                // J = F·Δt. Example: 4·3 = 12.
                this.Impulse = Force * DurationInWhichForceIsApplied;
            }
            else
            {
                Impulse = null;
            }

            return Impulse;
        }

        /// <summary>
        /// τ = F·r·sin θ, using Force when it is set and Weight otherwise. Example: F = 10, r =
        /// 0.5, θ = π/2 give 5. The last branch uses the gyroscopic relation τ = precession rate·L.
        /// </summary>
        public double? CalculateTorque()
        {
            if (Force.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngleBetweenForceVectorAndAxisOfRotation.HasValue)
            {
                double? sin;

                // Casting to double is safe because the branch condition checked HasValue.
                // Math.Sin expects radians.
                sin = Math.Sin((double)AngleBetweenForceVectorAndAxisOfRotation);
                this.Torque = ((Force * DistanceBetweenAxisAndRotation) * sin);
            }
            else if(Weight.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngleBetweenForceVectorAndAxisOfRotation.HasValue)
            {
                double? sin;

                sin = Math.Sin((double)AngleBetweenForceVectorAndAxisOfRotation);
                this.Torque = ((Weight * DistanceBetweenAxisAndRotation) * sin);
            }
            else if(GyroscopicPrecessionAngularVelocity.HasValue && AngularMomentum.HasValue)
            {
                this.Torque = GyroscopicPrecessionAngularVelocity * AngularMomentum;
            }
            else
            {
                Torque = null;
            }

            return Torque;
        }

        /// <summary>
        /// If Force is unknown, CalculateForce is called first and stores a new Force, which is
        /// then multiplied by Displacement. If Force is known and the flag is set,
        /// CalculateDistanceOfMotion is called and its result is stored in DistanceOfMotion.
        /// Otherwise W = F·d, e.g. 5·4 = 20. The final else is reached only when Force is set, the
        /// flag is false and Displacement is null.
        /// </summary>
        public double? CalculateWorkDone()
        {
            if (!Force.HasValue)
            {
                this.WorkDone = (CalculateForce() * Displacement);
            }
            else if(DisplacementIsEqualToDistance && Force.HasValue)
            {
                this.WorkDone = Force * CalculateDistanceOfMotion();
            }
            else if(Force.HasValue && Displacement.HasValue)
            {
                this.WorkDone = Force * Displacement;
            }
            else
            {
                WorkDone = null;
            }

            return WorkDone;
        }

        /// <summary>
        /// Uses s = u·t + ½·a·t². Example: u = 3, t = 4, a = 2 give 12 + 16 = 28. When u is
        /// missing, CalculateInitialVelocity is called, and what it finds or nulls is stored in
        /// InitialVelocity before it is used.
        /// </summary>
        public double? CalculateDistanceOfMotion()
        {
            if (InitialVelocity.HasValue && Acceleration.HasValue && TimeOfMotion.HasValue)
            {
                this.DistanceOfMotion = (InitialVelocity * TimeOfMotion) + (((0.5 * Acceleration) * TimeOfMotion) * TimeOfMotion);
            }
            else if (!InitialVelocity.HasValue && Acceleration.HasValue && TimeOfMotion.HasValue)
            {
                this.DistanceOfMotion = (CalculateInitialVelocity() * TimeOfMotion) + (((0.5 * Acceleration) * TimeOfMotion) * TimeOfMotion);
            }
            else if (InitialVelocity.HasValue && !Acceleration.HasValue && TimeOfMotion.HasValue)
            {
                // This call has to come first: it stores the new Acceleration that the next line
                // reads. Without it, the formula would read the null that sent control into this
                // branch.
                CalculateAcceleration();
                this.DistanceOfMotion = (InitialVelocity * TimeOfMotion) + (((0.5 * Acceleration) * TimeOfMotion) * TimeOfMotion);
            }
            else if(InitialVelocity.HasValue && Acceleration.HasValue && !TimeOfMotion.HasValue)
            {
                this.DistanceOfMotion = (InitialVelocity * TimeOfMotion) + (((0.5 * Acceleration) * TimeOfMotion) * TimeOfMotion);
            }
            else
            {
                DistanceOfMotion = null;
            }

            return DistanceOfMotion;
        }

        /// <summary>
        /// t = (v − u) / a. Example: (11 − 3) / 2 = 4. A zero acceleration gives Infinity or NaN.
        /// </summary>
        public double? CalculateTimeOfMotion()
        {
            if (FinalVelocity.HasValue && InitialVelocity.HasValue && Acceleration.HasValue)
            {
                this.TimeOfMotion = (FinalVelocity - InitialVelocity) / Acceleration;
            }
            else
            {
                TimeOfMotion = null;
            }

            return TimeOfMotion;
        }

        /// <summary>
        /// Works through a fixed priority of mass formulas and uses the first whose inputs are
        /// present. Rotational ones come first: L / (ω·r²), e.g. 18 / (1·9) = 2, then I / r². Next
        /// come momentum over velocity and F / a. After those come PE / (g·h), e.g. 98 / (9.8·5) =
        /// 2, then the torque form τ / (r·sin θ·g), and finally the gyroscopic form. If several
        /// sets are filled in at once, an earlier branch decides the result.
        /// </summary>
        public double? CalculateMass()
        {
            if (AngularMomentum.HasValue && AngularVelocity.HasValue && DistanceBetweenAxisAndRotation.HasValue)
            {
                this.Mass = AngularMomentum / (AngularVelocity * DistanceBetweenAxisAndRotation * DistanceBetweenAxisAndRotation);
            }
            else if(MomentOfInertia.HasValue && DistanceBetweenAxisAndRotation.HasValue)
            {
                this.Mass = MomentOfInertia / (DistanceBetweenAxisAndRotation * DistanceBetweenAxisAndRotation);
            }
            else if(FinalMomentum.HasValue && FinalVelocity.HasValue)
            {
                this.Mass = FinalMomentum / FinalVelocity;
            }
            else if (InitialMomentum.HasValue && InitialVelocity.HasValue)
            {
                this.Mass = InitialMomentum / InitialVelocity;
            }
            else if (Force.HasValue && Acceleration.HasValue)
            {
                this.Mass = Force / Acceleration;
            }
            else if (FinalMomentum.HasValue && InitialMomentum.HasValue && Acceleration.HasValue)
            {
                // This branch runs only when Force is null, since Force with Acceleration is
                // caught above. TimeOfMotion is not tested, so a null time makes the mass null.
                this.Mass = ((FinalMomentum - InitialMomentum) / (Acceleration * TimeOfMotion));
            }
            else if (Momentum.HasValue && Velocity.HasValue)
            {
                this.Mass = (Momentum / Velocity);
            }
            else if (PotentialEnergy.HasValue && GravitationalAcceleration.HasValue && VerticalDisplacement.HasValue)
            {
                this.Mass = (PotentialEnergy / (GravitationalAcceleration * VerticalDisplacement));
            }
            else if (Torque.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngleBetweenForceVectorAndAxisOfRotation.HasValue && GravitationalAcceleration.HasValue)
            {
                double? sin = Math.Sin((double)AngleBetweenForceVectorAndAxisOfRotation);
                this.Mass = Torque / (DistanceBetweenAxisAndRotation * sin * GravitationalAcceleration);
            }
            else if (GyroscopicPrecessionAngularVelocity.HasValue && AngularMomentum.HasValue && GravitationalAcceleration.HasValue && DistanceBetweenAxisAndRotation.HasValue)
            {
                this.Mass = ((GyroscopicPrecessionAngularVelocity * AngularMomentum) / (GravitationalAcceleration * DistanceBetweenAxisAndRotation));
            }
            else
            {
                Mass = null;
            }

            return Mass;
        }

        /// <summary>
        /// Weight as m·g comes first, then PE / h, then torque over r·sin θ, then the gyroscopic
        /// form precession rate·L / r. Example: 2·9.8 = 19.6.
        /// </summary>
        public double? CalculateWeight()
        {
            if (Mass.HasValue && GravitationalAcceleration.HasValue)
            {
                this.Weight = Mass * GravitationalAcceleration;
            }
            else if(PotentialEnergy.HasValue && VerticalDisplacement.HasValue)
            {
                this.Weight = PotentialEnergy / VerticalDisplacement;
            }
            else if(Torque.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngleBetweenForceVectorAndAxisOfRotation.HasValue)
            {
                double? sin = Math.Sin((double)AngleBetweenForceVectorAndAxisOfRotation);
                this.Weight = Torque / (DistanceBetweenAxisAndRotation * sin); 
            }
            else if(GyroscopicPrecessionAngularVelocity.HasValue && DistanceBetweenAxisAndRotation.HasValue && AngularMomentum.HasValue)
            {
                this.Weight = (GyroscopicPrecessionAngularVelocity * AngularMomentum) / DistanceBetweenAxisAndRotation; 
            }
            else
            {
                Weight = null;
            }

            return Weight;
        }

        public double? CalculatePotentialEnergy()
        {
            if (Mass.HasValue && GravitationalAcceleration.HasValue && VerticalDisplacement.HasValue)
            {
                // PE = m·g·h. Example: 2·9.8·5 = 98.
                this.PotentialEnergy = ((Mass * GravitationalAcceleration) * VerticalDisplacement);
            }
            else
            {
                PotentialEnergy = null;
            }

            return PotentialEnergy;
        }

        /// <summary>
        /// g = W / m first. Otherwise it is recovered from PE / (m·h), or from the gyroscopic
        /// relation. Example: 19.6 / 2 = 9.8.
        /// </summary>
        public double? CalculateGravitationalAcceleration()
        {
           if(Weight.HasValue && Mass.HasValue)
            {
                this.GravitationalAcceleration = Weight / Mass;
            }
           else if(PotentialEnergy.HasValue && Mass.HasValue && VerticalDisplacement.HasValue)
            {
                this.GravitationalAcceleration = PotentialEnergy / (Mass * VerticalDisplacement); 
            }
            else if(GyroscopicPrecessionAngularVelocity.HasValue && AngularMomentum.HasValue && Mass.HasValue && DistanceBetweenAxisAndRotation.HasValue)
            {
                this.GravitationalAcceleration = ((GyroscopicPrecessionAngularVelocity * AngularMomentum) / (DistanceBetweenAxisAndRotation * Mass));
            } 
            else
            {
                GravitationalAcceleration = null;
            }

            return GravitationalAcceleration;
        }

        /// <summary>
        /// h = PE / (m·g), e.g. 98 / 19.6 = 5. It falls back to PE / W when g is unknown but the
        /// weight is given.
        /// </summary>
        public double? CalculateVerticalDisplacement()
        {
            if(PotentialEnergy.HasValue && Mass.HasValue && GravitationalAcceleration.HasValue)
            {
                this.VerticalDisplacement = PotentialEnergy / (Mass * GravitationalAcceleration);
            }
            else if(PotentialEnergy.HasValue && Weight.HasValue)
            {
                this.VerticalDisplacement = PotentialEnergy / Weight;
            }
            else
            {
                VerticalDisplacement = null;
            }

            return VerticalDisplacement;
        }

        /// <summary>
        /// ½·m·u². Example: 0.5·4·3·3 = 18. The result feeds the energy branch of
        /// CalculateInitialVelocity.
        /// </summary>
        public double? CalculateInitialKineticEnergy()
        {
            if (Mass.HasValue && InitialVelocity.HasValue)
            {
                this.InitialKineticEnergy = (0.5 * Mass) * InitialVelocity * InitialVelocity;
            }
            else
            {
                InitialKineticEnergy = null;
            }

            return InitialKineticEnergy;
        }

        /// <summary>
        /// ½·m·v² with the final velocity; it is the inverse of the energy branch in
        /// CalculateFinalVelocity.
        /// </summary>
        public double? CalculateFinalKineticEnergy()
        {
            if (Mass.HasValue && FinalVelocity.HasValue)
            {
                this.FinalKineticEnergy = (0.5 * Mass) * FinalVelocity * FinalVelocity;
            }
            else
            {
                FinalKineticEnergy = null;
            }

            return FinalKineticEnergy;
        }

        /// <summary>
        /// ½·m·v² with the plain Velocity field; it is the inverse of the energy branch in
        /// CalculateVelocity.
        /// </summary>
        public double? CalculateKineticEnergy()
        {
            if (Mass.HasValue && Velocity.HasValue)
            {
                this.KineticEnergy = (0.5 * Mass) * Velocity * Velocity;
            }
            else
            {
                KineticEnergy = null;
            }

            return KineticEnergy;
        }

        /// <summary>
        /// Precession rate = load·r / L, where the load is Weight or Force, then m·g, then Torque /
        /// L. When both Weight and Force are set, the Force assignment runs second and wins.
        /// Example: 10·0.2 / 0.5 = 4. The torque branch is entered only when
        /// DistanceBetweenAxisAndRotation is also set, though that value is not used in its
        /// division.
        /// </summary>
        public double? CalculateGyroscopicPrecessionAngularVelocity()
        {
            if ((Weight != null || Force != null) && DistanceBetweenAxisAndRotation != null && AngularMomentum != null)
            {
                if (Weight != null)
                {
                    this.GyroscopicPrecessionAngularVelocity = (Weight * DistanceBetweenAxisAndRotation) / AngularMomentum;
                }
                if (Force != null)
                {
                    this.GyroscopicPrecessionAngularVelocity = (Force * DistanceBetweenAxisAndRotation) / AngularMomentum;
                }
            }
            else if (Mass != null && GravitationalAcceleration != null && DistanceBetweenAxisAndRotation != null && AngularMomentum != null)
            {
                this.GyroscopicPrecessionAngularVelocity = ((Mass * GravitationalAcceleration) * DistanceBetweenAxisAndRotation) / AngularMomentum;
            }
            else if (Torque != null && DistanceBetweenAxisAndRotation != null && AngularMomentum != null)
            {
                this.GyroscopicPrecessionAngularVelocity = Torque / AngularMomentum;
            }
            else
            {
                GyroscopicPrecessionAngularVelocity = null;
            }

            return GyroscopicPrecessionAngularVelocity;
        }

        public double? CalculateRotationalKineticEnergy()
        {
            if (MomentOfInertia != null && AngularVelocity != null)
            {
                // ½·I·ω². Example: 0.5·2·3·3 = 9, which CalculateMomentOfInertia turns back into
                // 2.
                this.RotationalKineticEnergy = (0.5 * MomentOfInertia) * AngularVelocity * AngularVelocity;
            }
            else
            {
                RotationalKineticEnergy = null;
            }

            return RotationalKineticEnergy;
        }

        public double? CalculateElasticPotentialEnergy()
        {
            if (SpringConstant != null && Displacement != null)
            {
                // ½·k·x². Example: 0.5·100·0.2·0.2 = 2.
                this.ElasticPotentialEnergy = (0.5 * SpringConstant) * Displacement * Displacement;
            }
            else
            {
                ElasticPotentialEnergy = null;
            }

            return ElasticPotentialEnergy;
        }

        public double? CalculateSpringConstant()
        {
            if (ElasticPotentialEnergy != null && Displacement != null)
            {
                // k = E / (½·x²). Example: 2 / (0.5·0.2·0.2) = 100. A zero displacement gives
                // Infinity or NaN.
                this.SpringConstant = ElasticPotentialEnergy / ((0.5 * Displacement) * Displacement);
            }
            else
            {
                SpringConstant = null;
            }

            return SpringConstant;
        }

        public double? CalculateDisplacement()
        {
            // Work over force comes first, e.g. 20 / 5 = 4. The spring formula is used only when
            // one of those two is missing.
            if (WorkDone != null && Force != null)
            {
                this.Displacement = WorkDone / Force;
            }
            else if (SpringConstant != null && ElasticPotentialEnergy != null)
            {
                // Stores 2E/k before the square root on the next line. Example: 2 / 50 = 0.04, so
                // x = 0.2. Only the positive root is returned.
                this.Displacement = ElasticPotentialEnergy / (0.5 * SpringConstant);
                this.Displacement = Math.Sqrt(Displacement.Value);
            }
            else
            {
                Displacement = null;
            }

            return Displacement;
        }
    }
}
