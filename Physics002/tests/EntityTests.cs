/*
 * Checks the entity calculators with xUnit. Each test builds a fresh entity from a few known
 * quantities, calls one Calculate method and compares the result through Near, so no test depends
 * on another or on call order. Several tests give one method different sets of inputs and expect
 * each set to lead to its own formula. One test expects a call without usable inputs to yield null
 * and to clear the stored property.
 */
using System;
using Physics;
using Xunit;

namespace Physics002.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Assert.NotNull runs first so that a null result fails the test with a clear message,
        /// rather than making actual.Value throw an InvalidOperationException.
        /// </summary>
        static void Near(double expected, double? actual)
        {
            Assert.NotNull(actual);
            // The tolerance is 1e-9 times the larger of 1 and |expected|. It is an absolute 1e-9
            // up to 1 and relative above that: expected 0.5 allows 1e-9, expected 1e19 allows
            // 1e10.
            Assert.Equal(expected, actual.Value, 1e-9 * Math.Max(1, Math.Abs(expected)));
        }

        [Fact]
        public void LackingInputsClearTheStoredValue()
        {
            // The stored Momentum of 7 is not taken as the answer. With no velocity set, the call
            // returns null and overwrites the property with null.
            var e = new entity { Momentum = 7, Mass = 2 };
            Assert.Null(e.CalculateMomentum());
            Assert.Null(e.Momentum);
        }

        /// <summary>
        /// Time is Q / I = 3 / 1.5 = 2, current is Q / t = 6 / 3 = 2, and work is V·Q = 12·2 = 24.
        /// </summary>
        [Fact]
        public void ElectricCurrentAndCharge()
        {
            Near(2, new entity { NetElectronCharge = 3, Current = 1.5 }.CalculateCurrentTime());
            Near(2, new entity { NetElectronCharge = 6, CurrentTime = 3 }.CalculateCurrent());
            Near(24, new entity { PotentialDifferenceAcrossTwoEndsOfConductor = 12, NetElectronCharge = 2 }.CalculationWorkDoneOnElectricCharge());
        }

        /// <summary>
        /// R = V / I = 12 / 3 = 4. The next two cases rearrange R = ρL/A: L = RA/ρ = 4·5/2 = 10 and
        /// A = ρL/R = 2·10/4 = 5. Then V = IR = 3·4 = 12.
        /// </summary>
        [Fact]
        public void Conductor()
        {
            Near(4, new entity { PotentialDifferenceAcrossTwoEndsOfConductor = 12, Current = 3 }.CalculateResistanceOfConductor());
            Near(10, new entity { ResistanceOfConductor = 4, ConductorAreaOfCrossSection = 5, Resistivity = 2 }.CalculateLenghtOfTheConductor());
            Near(5, new entity { Resistivity = 2, ConductorLenght = 10, ResistanceOfConductor = 4 }.CalculateAreaOfCrossSectionOfConductor());
            Near(12, new entity { Current = 3, ResistanceOfConductor = 4 }.CalculatePotentialDifferenceAcrossTwoEndsofConductor());
        }

        /// <summary>
        /// Distance uses s = ut + at²/2 = 3·4 + 2·16/2 = 28. Jerk is acceleration over time, 6 / 2
        /// = 3.
        /// </summary>
        [Fact]
        public void LinearMotion()
        {
            Near(11, new entity { InitialVelocity = 3, Acceleration = 2, TimeOfMotion = 4 }.CalculateFinalVelocity());
            Near(3, new entity { FinalVelocity = 11, Acceleration = 2, TimeOfMotion = 4 }.CalculateInitialVelocity());
            Near(3, new entity { Acceleration = 6, TimeOfMotion = 2 }.CalculateJerk());
            Near(28, new entity { InitialVelocity = 3, Acceleration = 2, TimeOfMotion = 4 }.CalculateDistanceOfMotion());
        }

        /// <summary>
        /// Impulse is F·t = 5·2 = 10, and its duration is J / F = 10 / 5 = 2.
        /// </summary>
        [Fact]
        public void MomentumForceAndImpulse()
        {
            Near(10, new entity { Mass = 2, Velocity = 5 }.CalculateMomentum());
            Near(6, new entity { Mass = 2, InitialVelocity = 3 }.CalculateInitialMomentum());
            Near(28, new entity { Mass = 2, FinalVelocity = 14 }.CalculateFinalMomentum());
            Near(6, new entity { Mass = 2, Acceleration = 3 }.CalculateForce());
            Near(10, new entity { Force = 5, DurationInWhichForceIsApplied = 2 }.CalculateImpulse());
            Near(2, new entity { Impulse = 10, Force = 5 }.CalculateDurationOfForceAppliedForAnImpulse());
        }

        /// <summary>
        /// Potential energy is mgh = 2·10·3 = 60. Both kinetic energies are mv²/2: 2·9/2 = 9 and
        /// 2·25/2 = 25.
        /// </summary>
        [Fact]
        public void WorkAndEnergy()
        {
            Near(24, new entity { Force = 3, Displacement = 8 }.CalculateWorkDone());
            Near(60, new entity { Mass = 2, GravitationalAcceleration = 10, VerticalDisplacement = 3 }.CalculatePotentialEnergy());
            Near(9, new entity { Mass = 2, InitialVelocity = 3 }.CalculateInitialKineticEnergy());
            Near(25, new entity { Mass = 2, FinalVelocity = 5 }.CalculateFinalKineticEnergy());
        }

        /// <summary>
        /// Weight comes from PE / h = 60 / 3 = 20, and height from PE / W = 60 / 20 = 3.
        /// </summary>
        [Fact]
        public void MassWeightAndGravity()
        {
            Near(2, new entity { Force = 10, Acceleration = 5 }.CalculateMass());
            Near(20, new entity { PotentialEnergy = 60, VerticalDisplacement = 3 }.CalculateWeight());
            Near(9.8, new entity { Weight = 19.6, Mass = 2 }.CalculateGravitationalAcceleration());
            Near(3, new entity { PotentialEnergy = 60, Weight = 20 }.CalculateVerticalDisplacement());
        }

        /// <summary>
        /// Moment of inertia is the point-mass mr² = 2·9 = 18. Angular momentum is torque over
        /// precession rate, 6 / 2 = 3. Torque Fr·sinθ at θ = π/2 gives 10·2·1 = 20. Rotational
        /// energy Iω²/2 gives 2·9/2 = 9.
        /// </summary>
        [Fact]
        public void Rotation()
        {
            Near(18, new entity { Mass = 2, DistanceBetweenAxisAndRotation = 3 }.CalculateMomentOfInertia());
            Near(3, new entity { Torque = 6, GyroscopicPrecessionAngularVelocity = 2 }.CalculateAngularMomentum());
            Near(2, new entity { MomentOfInertia = 18, AngularMomentum = 36 }.CalculateAngularVelocity());
            Near(20, new entity { Force = 10, DistanceBetweenAxisAndRotation = 2, AngleBetweenForceVectorAndAxisOfRotation = Math.PI / 2 }.CalculateTorque());
            Near(9, new entity { MomentOfInertia = 2, AngularVelocity = 3 }.CalculateRotationalKineticEnergy());
        }

        /// <summary>
        /// Precession rate is mgr / L = 2·10·0.5 / 5 = 2.
        /// </summary>
        [Fact]
        public void GyroscopicPrecession()
        {
            Near(2, new entity { Mass = 2, GravitationalAcceleration = 10, DistanceBetweenAxisAndRotation = 0.5, AngularMomentum = 5 }.CalculateGyroscopicPrecessionAngularVelocity());
        }

        /// <summary>
        /// Spring energy kx²/2 = 100·0.04/2 = 2, reversed as 2E/x² = 100. Displacement from work is
        /// W / F = 20 / 5 = 4.
        /// </summary>
        [Fact]
        public void SpringsAndOscillation()
        {
            Near(2, new entity { SpringConstant = 100, Displacement = 0.2 }.CalculateElasticPotentialEnergy());
            Near(100, new entity { ElasticPotentialEnergy = 2, Displacement = 0.2 }.CalculateSpringConstant());
            Near(4, new entity { WorkDone = 20, Force = 5 }.CalculateDisplacement());
        }

        /// <summary>
        /// 1e19 electrons give 1.6 C, and 0.8 A over 2 s. A tolerance of one part in a billion
        /// passes only if the charge per electron is 1.6e-19 to that precision.
        /// </summary>
        [Fact]
        public void ElectronChargeIsTheElementaryCharge()
        {
            Near(0.8, new entity { NumberOfElectrons = 1e19, CurrentTime = 2 }.CalculateCurrent());
            Near(1e19, new entity { NetElectronCharge = 1.6 }.CalculateNumberOfElectrons());
            Near(1.6, new entity { NumberOfElectrons = 1e19 }.CalculateNetCharge());
        }

        /// <summary>
        /// ρ = RA/L = 4·5/10 = 2.
        /// </summary>
        [Fact]
        public void ResistivityIsResistanceTimesAreaOverLength()
        {
            Near(2, new entity { ResistanceOfConductor = 4, ConductorLenght = 10, ConductorAreaOfCrossSection = 5 }.CalculateResistivity());
        }

        /// <summary>
        /// CalculateVelocity accepts either p/m = 10/2 = 5 or √(2KE/m) = √(200/8) = 5. Final and
        /// initial velocities also come from kinetic energy, √(50/2) = 5 and √(72/2) = 6, and from
        /// distance as √(v² − 2as) = √(25 − 16) = 3.
        /// </summary>
        [Fact]
        public void VelocityRoutes()
        {
            Near(5, new entity { Momentum = 10, Mass = 2 }.CalculateVelocity());
            Near(5, new entity { KineticEnergy = 100, Mass = 8 }.CalculateVelocity());
            Near(5, new entity { FinalKineticEnergy = 25, Mass = 2 }.CalculateFinalVelocity());
            Near(6, new entity { InitialKineticEnergy = 36, Mass = 2 }.CalculateInitialVelocity());
            Near(3, new entity { FinalVelocity = 5, Acceleration = 2, DistanceOfMotion = 4 }.CalculateInitialVelocity());
        }

        /// <summary>
        /// The same mv²/2 as the initial and final energies, with plain Velocity: 2·25/2 = 25.
        /// </summary>
        [Fact]
        public void KineticEnergyIsHalfMVSquared()
        {
            Near(25, new entity { Mass = 2, Velocity = 5 }.CalculateKineticEnergy());
        }

        /// <summary>
        /// (14 − 2) / 3 = 4.
        /// </summary>
        [Fact]
        public void TimeOfMotionIsVelocityChangeOverAcceleration()
        {
            Near(4, new entity { InitialVelocity = 2, FinalVelocity = 14, Acceleration = 3 }.CalculateTimeOfMotion());
        }

        /// <summary>
        /// Three input sets are checked: velocity change over time (14 − 2)/4 = 3, momentum change
        /// over mass and time (10 − 4)/(2·3) = 1, and jerk times time 3·2 = 6, the inverse of
        /// CalculateJerk.
        /// </summary>
        [Fact]
        public void AccelerationRoutes()
        {
            Near(3, new entity { InitialVelocity = 2, FinalVelocity = 14, TimeOfMotion = 4 }.CalculateAcceleration());
            Near(1, new entity { InitialMomentum = 4, FinalMomentum = 10, Mass = 2, TimeOfMotion = 3 }.CalculateAcceleration());
            Near(6, new entity { Jerk = 3, TimeOfMotion = 2 }.CalculateAcceleration());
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
        /// The four cases are related. Iω = 18·2 = 36 and mr²ω = 2·9·2 = 36 agree. The precession
        /// cases use force, Fr/Ω = 10·0.5/2 = 2.5, or weight, mgr/Ω = 2·9.8·0.5/2 = 4.9.
        /// </summary>
        [Fact]
        public void AngularMomentumRoutesAreOneChain()
        {
            Near(36, new entity { MomentOfInertia = 18, AngularVelocity = 2 }.CalculateAngularMomentum());
            Near(36, new entity { Mass = 2, DistanceBetweenAxisAndRotation = 3, AngularVelocity = 2 }.CalculateAngularMomentum());
            Near(2.5, new entity { GyroscopicPrecessionAngularVelocity = 2, Force = 10, DistanceBetweenAxisAndRotation = 0.5 }.CalculateAngularMomentum());
            Near(4.9, new entity { GyroscopicPrecessionAngularVelocity = 2, Mass = 2, GravitationalAcceleration = 9.8, DistanceBetweenAxisAndRotation = 0.5 }.CalculateAngularMomentum());
        }

        /// <summary>
        /// r = √(L/(mω)) = √(72/8) = 3, r = LΩ/F = 3·2/12 = 0.5, and r = LΩ/(mg) = 4.9·2/19.6 =
        /// 0.5.
        /// </summary>
        [Fact]
        public void DistanceBetweenAxisAndRotationRoutesAreOneChain()
        {
            Near(3, new entity { AngularMomentum = 72, AngularVelocity = 4, Mass = 2 }.CalculateDistanceBetweenAxisAndRotation());
            Near(0.5, new entity { GyroscopicPrecessionAngularVelocity = 2, AngularMomentum = 3, Force = 12 }.CalculateDistanceBetweenAxisAndRotation());
            Near(0.5, new entity { GyroscopicPrecessionAngularVelocity = 2, AngularMomentum = 4.9, Mass = 2, GravitationalAcceleration = 9.8 }.CalculateDistanceBetweenAxisAndRotation());
        }

        /// <summary>
        /// With no MomentOfInertia given, ω = L/(mr²) = 36/18 = 2.
        /// </summary>
        [Fact]
        public void AngularVelocityFromPointMassInertia()
        {
            Near(2, new entity { Mass = 2, AngularMomentum = 36, DistanceBetweenAxisAndRotation = 3 }.CalculateAngularVelocity());
        }

        /// <summary>
        /// Each case isolates m from a different formula, and each gives 2: L/(ωr²) = 72/36, I/r² =
        /// 18/9, Δp/(at) = 6/3, PE/(gh) = 39.2/19.6, τ/(gr·sinθ) = 4.9/(9.8·0.5·0.5) and LΩ/(gr) =
        /// 9.8/4.9.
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
        /// Weight is mg = 19.6, or τ/(r·sinθ) with sin(π/6) = 0.5, giving 4.9/0.25 = 19.6. g comes
        /// from PE/(mh) = 39.2/4 or LΩ/(mr) = 9.8/1. Height is PE/(mg) = 39.2/19.6 = 2.
        /// </summary>
        [Fact]
        public void WeightGravityAndHeightRoutes()
        {
            Near(19.6, new entity { Mass = 2, GravitationalAcceleration = 9.8 }.CalculateWeight());
            Near(19.6, new entity { Torque = 4.9, DistanceBetweenAxisAndRotation = 0.5, AngleBetweenForceVectorAndAxisOfRotation = Math.PI / 6 }.CalculateWeight());
            Near(9.8, new entity { PotentialEnergy = 39.2, Mass = 2, VerticalDisplacement = 2 }.CalculateGravitationalAcceleration());
            Near(9.8, new entity { GyroscopicPrecessionAngularVelocity = 2, AngularMomentum = 4.9, Mass = 2, DistanceBetweenAxisAndRotation = 0.5 }.CalculateGravitationalAcceleration());
            Near(2, new entity { PotentialEnergy = 39.2, Mass = 2, GravitationalAcceleration = 9.8 }.CalculateVerticalDisplacement());
        }
    }
}
