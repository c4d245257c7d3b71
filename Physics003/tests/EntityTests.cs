/*
 * Checks the entity calculators with xUnit. The first test expects a Calculate call that finds no
 * route it accepts to return the value already stored rather than null. Each test sets a few
 * quantities on a fresh entity, calls one method and compares through Near. Rotation uses
 * DistanceFromAxis and a separate CalculateAngularVelocityFromAngularMomentum.
 */
using System;
using Physics;
using Xunit;

namespace Physics003.Tests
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
        /// A stored Current of 5, with only a time set, comes back as 5. For final velocity, 1 +
        /// 2·1 would give 3, yet with distance also set the test expects the stored 9.
        /// </summary>
        [Fact]
        public void NoMatchingRouteReturnsTheStoredValue()
        {
            Near(5, new entity { Current = 5, CurrentTime = 3 }.CalculateCurrent());
            Near(9, new entity { FinalVelocity = 9, InitialVelocity = 1, Acceleration = 2, TimeOfMotion = 1, DistanceOfMotion = 1 }.CalculateFinalVelocity());
        }

        /// <summary>
        /// Q / t = 6 / 3 = 2.
        /// </summary>
        [Fact]
        public void ElectricCurrent()
        {
            Near(2, new entity { NetElectronCharge = 6, CurrentTime = 3 }.CalculateCurrent());
        }

        /// <summary>
        /// R = 12/3 = 4, ρ = 4·5/10 = 2, V = 3·4 = 12 and W = 12·2 = 24.
        /// </summary>
        [Fact]
        public void Conductor()
        {
            Near(4, new entity { PotentialDifferenceAcrossTwoEndsOfConductor = 12, Current = 3 }.CalculateResistanceOfConductor());
            Near(2, new entity { ResistanceOfConductor = 4, ConductorLenght = 10, ConductorAreaOfCrossSection = 5 }.CalculateResistivity());
            Near(12, new entity { Current = 3, ResistanceOfConductor = 4 }.CalculatePotentialDifferenceAcrossTwoEndsofConductor());
            Near(24, new entity { PotentialDifferenceAcrossTwoEndsOfConductor = 12, NetElectronCharge = 2 }.CalculationWorkDoneOnElectricCharge());
        }

        [Fact]
        public void LinearMotion()
        {
            Near(14, new entity { InitialVelocity = 2, Acceleration = 3, TimeOfMotion = 4 }.CalculateFinalVelocity());
            Near(2, new entity { FinalVelocity = 14, Acceleration = 3, TimeOfMotion = 4 }.CalculateInitialVelocity());
        }

        /// <summary>
        /// The last two cases move momentum by force over time: 10 − 2·3 = 4 and 4 + 2·3 = 10.
        /// </summary>
        [Fact]
        public void MomentumAndForce()
        {
            Near(10, new entity { Mass = 2, Velocity = 5 }.CalculateMomentum());
            Near(6, new entity { Mass = 2, InitialVelocity = 3 }.CalculateInitialMomentum());
            Near(28, new entity { Mass = 2, FinalVelocity = 14 }.CalculateFinalMomentum());
            Near(6, new entity { Mass = 2, Acceleration = 3 }.CalculateForce());
            Near(4, new entity { Force = 2, FinalMomentum = 10, TimeOfMotion = 3 }.CalculateInitialMomentum());
            Near(10, new entity { Force = 2, InitialMomentum = 4, TimeOfMotion = 3 }.CalculateFinalMomentum());
        }

        /// <summary>
        /// I = mr² = 18, L = Iω = 36, and ω = L/I = 2.
        /// </summary>
        [Fact]
        public void Rotation()
        {
            Near(18, new entity { Mass = 2, DistanceFromAxis = 3 }.CalculateMomentOfInertia());
            Near(36, new entity { MomentOfInertia = 18, AngularVelocity = 2 }.CalculateAngularMomentum());
            Near(2, new entity { MomentOfInertia = 18, AngularMomentum = 36 }.CalculateAngularVelocityFromAngularMomentum());
        }

        /// <summary>
        /// 1e19 electrons over 2 s give 0.8 A, which passes the tolerance only with a charge of
        /// 1.6e-19 per electron.
        /// </summary>
        [Fact]
        public void CurrentFromElectronsUsesTheElementaryCharge()
        {
            Near(0.8, new entity { NumberOfElectrons = 1e19, CurrentTime = 2 }.CalculateCurrent());
        }

        /// <summary>
        /// (14 − 2)/4 = 3 and (10 − 4)/(2·3) = 1.
        /// </summary>
        [Fact]
        public void AccelerationIsTheChangeOverTime()
        {
            Near(3, new entity { InitialVelocity = 2, FinalVelocity = 14, TimeOfMotion = 4 }.CalculateAcceleration());
            Near(1, new entity { InitialMomentum = 4, FinalMomentum = 10, Mass = 2, TimeOfMotion = 3 }.CalculateAcceleration());
        }

        /// <summary>
        /// With no Acceleration or Mass set, force is the momentum change over time: (10 − 4)/3 =
        /// 2.
        /// </summary>
        [Fact]
        public void ForceWithoutAccelerationIsMomentumChangeOverTime()
        {
            Near(2, new entity { FinalMomentum = 10, InitialMomentum = 4, TimeOfMotion = 3 }.CalculateForce());
        }

        /// <summary>
        /// With no MomentOfInertia set, both cases use mr² = 18: 18·2 = 36 and 36/18 = 2.
        /// </summary>
        [Fact]
        public void AngularRoutesUsePointMassInertia()
        {
            Near(36, new entity { Mass = 2, DistanceFromAxis = 3, AngularVelocity = 2 }.CalculateAngularMomentum());
            Near(2, new entity { Mass = 2, AngularMomentum = 36, DistanceFromAxis = 3 }.CalculateAngularVelocityFromAngularMomentum());
        }
    }
}
