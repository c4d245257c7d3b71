/*
 * Checks the entity calculators with xUnit, starting from the rule that a stored value is returned
 * unchanged rather than recomputed. Each test sets a few quantities on a fresh entity, calls one
 * Calculate method and compares through Near. Besides linear motion, electricity, energy and
 * springs, the tests cover angular forms of the motion formulas, and initial and final variants of
 * precession and angular momentum. Several tests give one method different input sets and expect
 * each set to pick its matching formula.
 */
using System;
using The_PELREZO_Library_For_Windows_PC_Games;
using Xunit;

namespace ThePELREZOLibraryForWindowsPCGames.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// A null result fails first. The bound is 1e-9 for expected values up to 1 and 1e-9 of the
        /// value above that.
        /// </summary>
        static void Near(double expected, double? actual)
        {
            Assert.NotNull(actual);
            Assert.Equal(expected, actual.Value, 1e-9 * Math.Max(1, Math.Abs(expected)));
        }

        /// <summary>
        /// Force stays 7 although m·a = 6: the call returns the stored value and leaves the
        /// property as set.
        /// </summary>
        [Fact]
        public void StoredValueIsReturnedUnchanged()
        {
            var e = new entity { Force = 7, Mass = 2, Acceleration = 3 };
            Near(7, e.CalculateForce());
            Near(7, e.Force);
        }

        /// <summary>
        /// Time is Q / I = 3 / 1.5 = 2, current is 6 / 3 = 2, and work is V·Q = 12·2 = 24.
        /// </summary>
        [Fact]
        public void ElectricCurrentAndCharge()
        {
            Near(2, new entity { NetElectronCharge = 3, Current = 1.5 }.CalculateCurrentTime());
            Near(2, new entity { NetElectronCharge = 6, CurrentTime = 3 }.CalculateCurrent());
            Near(24, new entity { PotentialDifferenceAcrossTwoEndsOfConductor = 12, NetElectronCharge = 2 }.CalculationWorkDoneOnElectricCharge());
        }

        /// <summary>
        /// R = V/I = 4, L = RA/ρ = 4·5/2 = 10, A = ρL/R = 2·10/4 = 5, ρ = RA/L = 2 and V = IR = 12.
        /// </summary>
        [Fact]
        public void Conductor()
        {
            Near(4, new entity { PotentialDifferenceAcrossTwoEndsOfConductor = 12, Current = 3 }.CalculateResistanceOfConductor());
            Near(10, new entity { ResistanceOfConductor = 4, ConductorAreaOfCrossSection = 5, Resistivity = 2 }.CalculateLenghtOfTheConductor());
            Near(5, new entity { Resistivity = 2, ConductorLenght = 10, ResistanceOfConductor = 4 }.CalculateAreaOfCrossSectionOfConductor());
            Near(2, new entity { ResistanceOfConductor = 4, ConductorLenght = 10, ConductorAreaOfCrossSection = 5 }.CalculateResistivity());
            Near(12, new entity { Current = 3, ResistanceOfConductor = 4 }.CalculatePotentialDifferenceAcrossTwoEndsofConductor());
        }

        /// <summary>
        /// v = p/m = 5, a = F/m = 5, jerk is 6/2 = 3, distance is 2·4 + 3·16/2 = 32, and time is
        /// (14 − 2)/3 = 4.
        /// </summary>
        [Fact]
        public void LinearMotion()
        {
            Near(14, new entity { InitialVelocity = 2, Acceleration = 3, TimeOfMotion = 4 }.CalculateFinalVelocity());
            Near(2, new entity { FinalVelocity = 14, Acceleration = 3, TimeOfMotion = 4 }.CalculateInitialVelocity());
            Near(5, new entity { Momentum = 10, Mass = 2 }.CalculateVelocity());
            Near(5, new entity { Force = 10, Mass = 2 }.CalculateAcceleration());
            Near(3, new entity { Acceleration = 6, TimeOfMotion = 2 }.CalculateJerk());
            Near(32, new entity { InitialVelocity = 2, Acceleration = 3, TimeOfMotion = 4 }.CalculateDistanceOfMotion());
            Near(4, new entity { InitialVelocity = 2, FinalVelocity = 14, Acceleration = 3 }.CalculateTimeOfMotion());
        }

        /// <summary>
        /// Impulse is 3·4 = 12, and its duration is 12/3 = 4.
        /// </summary>
        [Fact]
        public void MomentumForceAndImpulse()
        {
            Near(10, new entity { Mass = 2, Velocity = 5 }.CalculateMomentum());
            Near(6, new entity { Mass = 2, InitialVelocity = 3 }.CalculateInitialMomentum());
            Near(28, new entity { Mass = 2, FinalVelocity = 14 }.CalculateFinalMomentum());
            Near(6, new entity { Mass = 2, Acceleration = 3 }.CalculateForce());
            Near(12, new entity { Force = 3, DurationInWhichForceIsApplied = 4 }.CalculateImpulse());
            Near(4, new entity { Impulse = 12, Force = 3 }.CalculateDurationOfForceAppliedForAnImpulse());
        }

        /// <summary>
        /// mgh = 2·9.8·2 = 39.2. The three mv²/2 cases give 25, 9 and 25.
        /// </summary>
        [Fact]
        public void WorkAndEnergy()
        {
            Near(24, new entity { Force = 3, Displacement = 8 }.CalculateWorkDone());
            Near(39.2, new entity { Mass = 2, GravitationalAcceleration = 9.8, VerticalDisplacement = 2 }.CalculatePotentialEnergy());
            Near(25, new entity { Mass = 2, Velocity = 5 }.CalculateKineticEnergy());
            Near(9, new entity { Mass = 2, InitialVelocity = 3 }.CalculateInitialKineticEnergy());
            Near(25, new entity { Mass = 2, FinalVelocity = 5 }.CalculateFinalKineticEnergy());
        }

        /// <summary>
        /// m = W/g = 2, W = mg = 19.6, g = W/m = 9.8 and h = PE/W = 39.2/19.6 = 2.
        /// </summary>
        [Fact]
        public void MassWeightAndGravity()
        {
            Near(2, new entity { Weight = 19.6, GravitationalAcceleration = 9.8 }.CalculateMass());
            Near(19.6, new entity { Mass = 2, GravitationalAcceleration = 9.8 }.CalculateWeight());
            Near(9.8, new entity { Weight = 19.6, Mass = 2 }.CalculateGravitationalAcceleration());
            Near(2, new entity { PotentialEnergy = 39.2, Weight = 19.6 }.CalculateVerticalDisplacement());
        }

        /// <summary>
        /// r = LΩ/F = 3·2/12 = 0.5 and α = (7 − 1)/3 = 2. τ = Fr·sin(π/2) = 20. The rotational
        /// energies Iω²/2 give 2·36/2 = 36 and 2·9/2 = 9.
        /// </summary>
        [Fact]
        public void Rotation()
        {
            Near(18, new entity { Mass = 2, DistanceBetweenAxisAndRotation = 3 }.CalculateMomentOfInertia());
            Near(36, new entity { MomentOfInertia = 18, AngularVelocity = 2 }.CalculateAngularMomentum());
            Near(0.5, new entity { GyroscopicPrecessionAngularVelocity = 2, AngularMomentum = 3, Force = 12 }.CalculateDistanceBetweenAxisAndRotation());
            Near(2, new entity { MomentOfInertia = 18, AngularMomentum = 36 }.CalculateAngularVelocity());
            Near(2, new entity { InitialAngularVelocity = 1, FinalAngularVelocity = 7, AngularTimeOfMotion = 3 }.CalculateAngularAcceleration());
            Near(20, new entity { Force = 10, DistanceBetweenAxisAndRotation = 2, AngleBetweenForceVectorAndAxisOfRotation = Math.PI / 2 }.CalculateTorque());
            Near(36, new entity { MomentOfInertia = 2, AngularVelocity = 6 }.CalculateRotationalKineticEnergy());
            Near(9, new entity { MomentOfInertia = 2, InitialAngularVelocity = 3 }.CalculateInitialRotationalKineticEnergy());
            Near(36, new entity { MomentOfInertia = 2, FinalAngularVelocity = 6 }.CalculateFinalRotationalKineticEnergy());
        }

        /// <summary>
        /// The linear formulas in angular form: 1 + 2·3 = 7, 7 − 6 = 1, 6/2 = 3, θ = 1·3 + 2·9/2 =
        /// 12 and (7 − 1)/2 = 3.
        /// </summary>
        [Fact]
        public void AngularMotion()
        {
            Near(7, new entity { InitialAngularVelocity = 1, AngularAcceleration = 2, AngularTimeOfMotion = 3 }.CalculateFinalAngularVelocity());
            Near(1, new entity { FinalAngularVelocity = 7, AngularAcceleration = 2, AngularTimeOfMotion = 3 }.CalculateInitialAngularVelocity());
            Near(3, new entity { AngularAcceleration = 6, AngularTimeOfMotion = 2 }.CalculateAngularJerk());
            Near(12, new entity { InitialAngularVelocity = 1, AngularAcceleration = 2, AngularTimeOfMotion = 3 }.CalculateAngularDistanceOfMotion());
            Near(3, new entity { InitialAngularVelocity = 1, FinalAngularVelocity = 7, AngularAcceleration = 2 }.CalculateAngularTimeOfMotion());
        }

        /// <summary>
        /// Precession rate is mgr/L = 2·10·0.5/5 = 2 and Wr/L₀ = 20·0.5/5 = 2. The final variant
        /// expects τ/L = 10/5 = 2 with a distance also set. Then L₀ = Iω₀ = 36 and L = τ/Ω = 10/2 =
        /// 5.
        /// </summary>
        [Fact]
        public void GyroscopicPrecession()
        {
            Near(2, new entity { Mass = 2, GravitationalAcceleration = 10, DistanceBetweenAxisAndRotation = 0.5, AngularMomentum = 5 }.CalculateGyroscopicPrecessionAngularVelocity());
            Near(2, new entity { Weight = 20, DistanceBetweenAxisAndRotation = 0.5, InitialAngularMomentum = 5 }.CalculateInitialGyroscopicPrecessionAngularVelocity());
            Near(2, new entity { Torque = 10, DistanceBetweenAxisAndRotation = 0.5, FinalAngularMomentum = 5 }.CalculateFinalGyroscopicPrecessionAngularVelocity());
            Near(36, new entity { MomentOfInertia = 18, InitialAngularVelocity = 2 }.CalculateInitialAngularMomentum());
            Near(5, new entity { Torque = 10, FinalGyroscopicPrecessionAngularVelocity = 2 }.CalculateFinalAngularMomentum());
        }

        /// <summary>
        /// Spring energy is kx²/2 = 50·0.04/2 = 1, reversed as 2E/x² = 50. The restoring force −kx
        /// = −10 has the opposite sign to the displacement. Displacement is x = √(2E/k) = √0.04 =
        /// 0.2. Amplitude is x/sin(ωt) = 0.1/sin(π/6) = 0.2.
        /// </summary>
        [Fact]
        public void SpringsAndOscillation()
        {
            Near(1, new entity { SpringConstant = 50, Displacement = 0.2 }.CalculateElasticPotentialEnergy());
            Near(50, new entity { ElasticPotentialEnergy = 1, Displacement = 0.2 }.CalculateSpringConstant());
            Near(-10, new entity { SpringConstant = 50, Displacement = 0.2 }.CalculateRestoringElasticForce());
            Near(0.2, new entity { SpringConstant = 50, ElasticPotentialEnergy = 1 }.CalculateDisplacement());
            Near(0.2, new entity { Displacement = 0.1, AngularFrequency = Math.PI / 6, OscillationTime = 1 }.CalculateAmplitude());
        }

        /// <summary>
        /// 1e19 electrons give 1.6 C, and 0.8 A over 2 s. A tolerance of one part in a billion
        /// passes only with a charge of 1.6e-19 per electron.
        /// </summary>
        [Fact]
        public void ElectronChargeIsTheElementaryCharge()
        {
            Near(0.8, new entity { NumberOfElectrons = 1e19, CurrentTime = 2 }.CalculateCurrent());
            Near(1e19, new entity { NetElectronCharge = 1.6 }.CalculateNumberOfElectrons());
            Near(1.6, new entity { NumberOfElectrons = 1e19 }.CalculateNetCharge());
        }

        /// <summary>
        /// √(25 − 2·2·4) = √9 = 3, in both the linear and the angular form.
        /// </summary>
        [Fact]
        public void InitialVelocityFromDistanceTakesTheRootOfVSquaredLessTwoAS()
        {
            Near(3, new entity { FinalVelocity = 5, Acceleration = 2, DistanceOfMotion = 4 }.CalculateInitialVelocity());
            Near(3, new entity { FinalAngularVelocity = 5, AngularAcceleration = 2, AngularDistanceOfMotion = 4 }.CalculateInitialAngularVelocity());
        }

        /// <summary>
        /// (10 − 4)/(2·3) = 1, jerk times time 3·2 = 6, and the angular form also gives 6.
        /// </summary>
        [Fact]
        public void AccelerationFromMomentumAndJerk()
        {
            Near(1, new entity { InitialMomentum = 4, FinalMomentum = 10, Mass = 2, TimeOfMotion = 3 }.CalculateAcceleration());
            Near(6, new entity { Jerk = 3, TimeOfMotion = 2 }.CalculateAcceleration());
            Near(6, new entity { AngularJerk = 3, AngularTimeOfMotion = 2 }.CalculateAngularAcceleration());
        }

        /// <summary>
        /// Four routes to force with no mass or acceleration set: Δp/t = 6/3 = 2, J/t = 12/4 = 3,
        /// W/d = 24/8 = 3 and LΩ/r = 3·2/0.5 = 12.
        /// </summary>
        [Fact]
        public void ForceRoutesWithoutAcceleration()
        {
            Near(2, new entity { FinalMomentum = 10, InitialMomentum = 4, TimeOfMotion = 3 }.CalculateForce());
            Near(3, new entity { Impulse = 12, DurationInWhichForceIsApplied = 4 }.CalculateForce());
            Near(3, new entity { WorkDone = 24, Displacement = 8 }.CalculateForce());
            Near(12, new entity { GyroscopicPrecessionAngularVelocity = 2, AngularMomentum = 3, DistanceBetweenAxisAndRotation = 0.5 }.CalculateForce());
        }

        /// <summary>
        /// p₀ = p − Ft = 10 − 2·3 = 4.
        /// </summary>
        [Fact]
        public void InitialMomentumFromForce()
        {
            Near(4, new entity { Force = 2, FinalMomentum = 10, TimeOfMotion = 3 }.CalculateInitialMomentum());
        }

        /// <summary>
        /// mgr/Ω = 2·9.8·0.5/2 = 4.9 for the plain, initial and final precession rates. With
        /// angular velocity instead, mr²ω = 2·9·2 = 36.
        /// </summary>
        [Fact]
        public void AngularMomentumFromPrecessionWithMassAndDistance()
        {
            Near(4.9, new entity { GyroscopicPrecessionAngularVelocity = 2, Mass = 2, GravitationalAcceleration = 9.8, DistanceBetweenAxisAndRotation = 0.5 }.CalculateAngularMomentum());
            Near(4.9, new entity { InitialGyroscopicPrecessionAngularVelocity = 2, Mass = 2, GravitationalAcceleration = 9.8, DistanceBetweenAxisAndRotation = 0.5 }.CalculateInitialAngularMomentum());
            Near(4.9, new entity { FinalGyroscopicPrecessionAngularVelocity = 2, Mass = 2, GravitationalAcceleration = 9.8, DistanceBetweenAxisAndRotation = 0.5 }.CalculateFinalAngularMomentum());
            Near(36, new entity { Mass = 2, DistanceBetweenAxisAndRotation = 3, AngularVelocity = 2 }.CalculateAngularMomentum());
        }

        /// <summary>
        /// ω = L/(mr²) = 36/18 = 2, r = √(L/(mω)) = √9 = 3, and r = LΩ/(mg) = 9.8/19.6 = 0.5.
        /// </summary>
        [Fact]
        public void AngularVelocityAndDistanceFromPointMassInertia()
        {
            Near(2, new entity { Mass = 2, AngularMomentum = 36, DistanceBetweenAxisAndRotation = 3 }.CalculateAngularVelocity());
            Near(3, new entity { AngularMomentum = 72, AngularVelocity = 4, Mass = 2 }.CalculateDistanceBetweenAxisAndRotation());
            Near(0.5, new entity { GyroscopicPrecessionAngularVelocity = 2, AngularMomentum = 4.9, Mass = 2, GravitationalAcceleration = 9.8 }.CalculateDistanceBetweenAxisAndRotation());
        }

        /// <summary>
        /// Each case isolates m from a different formula, and each gives 2: L/(ωr²) = 72/36, I/r² =
        /// 18/9, Δp/(at) = 6/3, PE/(gh) = 39.2/19.6, τ/(gr·sinθ) = 4.9/2.45 and LΩ/(gr) = 9.8/4.9.
        /// </summary>
        [Fact]
        public void MassRoutes()
        {
            Near(2, new entity { AngularMomentum = 72, AngularVelocity = 4, DistanceBetweenAxisAndRotation = 3 }.CalculateMass());
            Near(2, new entity { MomentOfInertia = 18, DistanceBetweenAxisAndRotation = 3 }.CalculateMass());
            Near(2, new entity { FinalMomentum = 10, InitialMomentum = 4, Acceleration = 1, TimeOfMotion = 3 }.CalculateMass());
            Near(2, new entity { PotentialEnergy = 39.2, GravitationalAcceleration = 9.8, VerticalDisplacement = 2 }.CalculateMass());
            Near(2, new entity { Torque = 4.9, DistanceBetweenAxisAndRotation = 0.5, AngleBetweenForceVectorAndAxisOfRotation = Math.PI / 6, GravitationalAcceleration = 9.8 }.CalculateMass());
            Near(2, new entity { GyroscopicPrecessionAngularVelocity = 2, AngularMomentum = 4.9, GravitationalAcceleration = 9.8, DistanceBetweenAxisAndRotation = 0.5 }.CalculateMass());
        }

        /// <summary>
        /// Weight is τ/(r·sinθ) = 4.9/(0.5·0.5) = 19.6. g comes from PE/(mh) = 39.2/4 or LΩ/(mr) =
        /// 9.8/1. Height is PE/(mg) = 39.2/19.6 = 2.
        /// </summary>
        [Fact]
        public void WeightGravityAndHeightRoutes()
        {
            Near(19.6, new entity { Torque = 4.9, DistanceBetweenAxisAndRotation = 0.5, AngleBetweenForceVectorAndAxisOfRotation = Math.PI / 6 }.CalculateWeight());
            Near(9.8, new entity { PotentialEnergy = 39.2, Mass = 2, VerticalDisplacement = 2 }.CalculateGravitationalAcceleration());
            Near(9.8, new entity { GyroscopicPrecessionAngularVelocity = 2, AngularMomentum = 4.9, Mass = 2, DistanceBetweenAxisAndRotation = 0.5 }.CalculateGravitationalAcceleration());
            Near(2, new entity { PotentialEnergy = 39.2, Mass = 2, GravitationalAcceleration = 9.8 }.CalculateVerticalDisplacement());
        }

        /// <summary>
        /// x = −F/k = 10/50 = 0.2, which reverses the restoring force case above.
        /// </summary>
        [Fact]
        public void DisplacementFromRestoringForce()
        {
            Near(0.2, new entity { SpringConstant = 50, RestoringElasticForce = -10 }.CalculateDisplacement());
        }
    }
}
