/*
 * Declares the fixed choices for a reference setup (operating mode, encoder type and reference,
 * analogue input type and range, direction polarity, position control) and one parameterless
 * delegate type per changeable setting. Nothing here holds state or requires a call order.
 */
using AlneViaQuickSetup;
using System.Windows.Forms;

namespace References
{
    /// <summary>
    /// None has value 0, so an unassigned Mode field reads as None.
    /// </summary>
    public enum Mode
    {
        None,

        AnalogueVelocity,

        PresetVelocity,

        Torque,

        PulseFollower
    };

    public enum DirectionPolarity
    {
        non_inverted,
        inverted
    };

    /// <summary>
    /// Members take implicit values from 0 in declared order, so Ab is 0 and SC_Servo is 12, and
    /// inserting or reordering a member renumbers every member after it.
    /// </summary>
    public enum EncoderType
    {
        Ab,
        Fd,
        Fr,
        Ab_Servo,
        Fd_Servo,
        Fr_Servo,
        SC,
        SC_Hiper,
        EndAt,
        SC_EndAt,
        SSI,
        SC_SSI,
        SC_Servo
    };

    public enum InputType
    {
        type_voltage_single_ended,
        type_voltage_differential,
        type_current_loop
    };

    public enum InputRange
    {
        range_0_10V,
        range_10_10V,
        range_0_20mA,
        range_20_0mA,
        range_4_20mA,
        range_20_4mA
    };

    public enum EncoderReference
    {
        none,
        drive_encoder,
        option1_universal_encoder_plus,
        option2_universal_encoder_plus,
        option1_encoder_plus,
        option2_encoder_plus
    };

    public enum PositionControl
    {
        non_rigid,
        rigid
    };

    /// <summary>
    /// Each delegate takes and returns nothing, so a handler learns only that a setting changed and
    /// must read the new value elsewhere.
    /// </summary>
    public delegate void ChangeReferenceInput();

    public delegate void ChangeMode();

    public delegate void ChangeInputType();

    public delegate void ChangeBipolar();

    public delegate void ChangeInputRange();

    public delegate void ChangeDirectionPolarity();

    public delegate void ChangeMaximumVelocity();

    public delegate void ChangeMinimumVelocity();

    public delegate void ChangeMinRangeVelocity();

    public delegate void ChangeMaxRangeVelocity();

    public delegate void ChangeNoOfPresetVelocities();

    public delegate void ChangeVelocityOvershoot();

    public delegate void ChangePresetVelocities();

    public delegate void ChangeMinRangeTorque();

    public delegate void ChangeMaxRangeTorque();

    public delegate void ChangePositionControl();

    public delegate void ChangeRatioNumerator();

    public delegate void ChangeRatioDenominator();
}
