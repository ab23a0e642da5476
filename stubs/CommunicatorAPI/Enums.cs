/*
 * Stand-in for the enums of the Communicator client's COM library CommunicatorAPI, which cannot be
 * had here: only the members that the wrapper's code names. A caller that needs another value
 * casts a number.
 */
namespace CommunicatorAPI
{
    public enum MISTATUS
    {
        MISTATUS_UNKNOWN,
        MISTATUS_ALLOW_URGENT_INTERRUPTIONS,
        MISTATUS_AWAY,
        MISTATUS_BE_RIGHT_BACK,
        MISTATUS_BLOCKED,
        MISTATUS_BUSY,
        MISTATUS_CUSTOM,
        MISTATUS_DO_NOT_DISTURB,
        MISTATUS_IDLE,
        MISTATUS_IN_A_CONFERENCE,
        MISTATUS_IN_A_MEETING,
        MISTATUS_INVISIBLE,
        MISTATUS_MAY_BE_AVAILABLE,
        MISTATUS_OFFLINE,
        MISTATUS_ON_THE_PHONE,
        MISTATUS_ONLINE,
        MISTATUS_OUT_OF_OFFICE,
        MISTATUS_OUT_TO_LUNCH
    }

    public enum MPHONE_TYPE { }

    public enum MCONTACTPROPERTY { }

    public enum ADDRESS_TYPE { }

    public enum MUAFOLDER { }
}
