namespace com.lanvarel.utils.expert.tools
{
}
