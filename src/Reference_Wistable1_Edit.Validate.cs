/*
 * Checks the values on this edit form in a fixed order and returns the message for the first rule
 * that fails, or an empty string when every rule passes. validateData reads each control through
 * getMyValue().Trim(). It tests required fields and the ID-number requirement first, then the
 * unit-code length chosen by _strPersonType. After that come date orderings against snowdate and
 * against each other, ID-number consistency, and marital-status rules for the spouse fields. Each
 * rule returns as soon as it fails, so the order of the blocks decides which message the user sees
 * when several rules are broken.
 */
using System;
using System.Windows.Forms;

using WIS_PUB_Class;
using WIS_PUB_ConsumeClass.util;

namespace WIS_ON_PadisPubForms
{
	public partial class Reference_Wistable1_Edit : Form
	{
        #region ***  数据检查  ***

        /// <summary>
        /// 数据检查
        /// </summary>
        /// <returns>检查结果(为空白表示检查无误)</returns>
        private string validateData()
        {
            #region 验证
            // str stays empty unless a rule fails, and callers take "" as the all-clear value;
            // each failing branch below sets a message and returns at once, so only the first
            // broken rule is ever reported.
            string str = "";

            // A value made only of spaces counts as empty. Once this check passes, WISFIELD112,
            // WISFIELD116, WISField1A1 and WISField1F3 are known to be non-empty, so their later
            // non-empty guards always hold.
            if (WISField1A2.getMyValue().Trim() == ""//姓名
                || WISFIELD101.getMyValue().Trim() == ""//年龄
                || WISFIELD105.getMyValue().Trim() == ""//性别
                || WISFIELD112.getMyValue().Trim() =="" //出生日期
                || WISField1A1.getMyValue().Trim() == ""//计生性别
                || WISFIELD114.getMyValue().Trim() == ""//户籍性质
                || WISFIELD115.getMyValue().Trim() == ""//与户主关系
                || WISFIELD116.getMyValue().Trim() == ""//婚姻状况
                || WISFIELD113.getMyValue().Trim() == ""//民族
                || WISFIELD118.getMyValue().Trim() == ""//文化程度
                || WISField1F3.getMyValue().Trim() == "")//特殊人群类别
            {
                // Every listed field is trimmed before the empty test.
                str = "必填项不能为空！请重新输入！";
                return str;
            }

            //证件号为空
            else if (WISFIELD111.getMyValue().Trim() == ""
                && WISField1F3.getMyValue().Trim() == "007810")
            {
                // The ID number WISFIELD111 is required only when WISField1F3 is "007810"; under
                // any other category an empty ID passes, and the ID-card and sex checks further
                // down are skipped.
                str = "证件号码不能为空！请重新输入！";
                return str;
            }

            //户口归属地段
            else if (WISFIELD106.getMyValue().Trim() == "")//户籍所在地
            {
                // WISFIELD106 must be filled for every person type; it is tested after the ID
                // rule, so a record missing both gets the ID message first.
                str = "人员户籍所在地不能为空！请重新输入！";
                return str;
            }

            //服务管理单位和现居管理单位只能是组级单位
            if (_strPersonType == "1" || _strPersonType == "3")
            {
                // Person types "1" and "3" check _wisfield106, while types "2" and "4" check
                // _wisfield104; any other _strPersonType skips both. The code returned by
                // BaseBusiness.GetShortBM must be exactly 15 characters long, so for example a
                // 12-character code is rejected.
                if (BaseBusiness.GetShortBM(_wisfield106).Length
                    != 15)
                {
                    str = "服务管理单位请选择组级单位！！";
                    return str;
                }
            }

            if (_strPersonType == "2" || _strPersonType == "4")
            {
                if (BaseBusiness.GetShortBM(_wisfield104).Length
                    != 15)
                {
                    str = "现居管理单位请选择组级单位！！";
                    return str;
                }
            }

            //出生日期必须小于系统日期
            if (WISFIELD112.getMyValue().Trim() != "")
            {
                // An empty snowdate skips this comparison rather than failing it, and the same
                // holds for every later comparison against snowdate. Both sides go through
                // Tl.ld2sd and Tl.str2integer before the > test, so only a strictly greater birth
                // value fails and an equal one passes.
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim()))
                    > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        str = "出生日期不能大于系统日期！";
                        return str;
                    }
                }
            }

            //对身份证号进行验证
            if (WISFIELD111.getMyValue().Trim() != "")//身份证号
            {
                // CheckIDCard runs only for category "007810"; an ID entered under any other
                // category is not checked here at all.
                if (WISField1F3.getMyValue().Trim() == "007810")
                {
                    if (!Tl.CheckIDCard(WISFIELD111.getMyValue().Trim()))
                    {
                        str = "身份证输入错误！请重新输入！";
                        return str;
                    }
                }
            }

            //性别和身份证有相关
            if (WISField1F3.getMyValue().Trim() == "007810")
            {
                // Runs only when both the ID and WISField1A1 are set. The parity of one ID digit
                // must match WISField1A1: an even digit requires "00012" and an odd digit requires
                // "00011". For example, an 18-character ID with '3' at index 16 is odd, so
                // WISField1A1 must be "00011".
                if (WISFIELD111.getMyValue().Trim() != ""//身份证
                    && WISField1A1.getMyValue().Trim() != "")//计生性别
                {
                    // Index 16 is the 17th character of an 18-character ID; the 15-character
                    // branch uses index 14, its last character. IDs of any other length skip the
                    // sex comparison entirely.
                    if (WISFIELD111.getMyValue().Trim().Length == 18)
                    {
                        if (Convert.ToInt32(WISFIELD111.getMyValue().Trim().Substring(16, 1)) % 2 == 0 && WISField1A1.getMyValue().Trim() != "00012")
                        {
                            str = "身份证中性别和性别不匹配！";
                            return str;
                        }

                        if (Convert.ToInt32(WISFIELD111.getMyValue().Trim().Substring(16, 1)) % 2 == 1 && WISField1A1.getMyValue().Trim() != "00011")
                        {
                            str = "身份证中性别和性别不匹配！";
                            return str;
                        }
                    }

                    if (WISFIELD111.getMyValue().Trim().Length == 15)
                    {
                        if (Convert.ToInt32(WISFIELD111.getMyValue().Trim().Substring(14, 1)) % 2 == 0 && WISField1A1.getMyValue().Trim() != "00012")
                        {
                            str = "身份证中性别和性别不匹配！";
                            return str;
                        }

                        if (Convert.ToInt32(WISFIELD111.getMyValue().Trim().Substring(14, 1)) % 2 == 1 && WISField1A1.getMyValue().Trim() != "00011")
                        {
                            str = "身份证中性别和性别不匹配！";
                            return str;
                        }
                    }
                }
            }

            //配偶相关--------
            //配偶身份证号进行验证
            if (WISField171.getMyValue().Trim() != "")//身份证号
            {
                // Spouse ID validation mirrors the person's own, but it is gated by the spouse
                // category WISField1F4 rather than WISField1F3.
                if (WISField1F4.getMyValue().Trim() == "007810")
                {
                    if (!Tl.CheckIDCard(WISField171.getMyValue().Trim()))
                    {
                        str = "配偶身份证输入错误！请重新输入！";
                        return str;
                    }
                }
            }

            //出生日期和身份证有关
            if (WISField1F4.getMyValue().Trim() == "007810")
            {
                if (WISField171.getMyValue().Trim() != "" //身份证
                    && WISField172.getMyValue().Trim() != "")//出生日期
                {
                    // For an 18-character ID, the eight characters from index 6 (the birth-date
                    // part of the national ID layout) must equal the Tl.ld2sd result for
                    // WISField172 character for character. For a 15-character ID, the six
                    // characters from index 6 are compared with that result after dropping its
                    // first two characters.
                    if (WISField171.getMyValue().Trim().Length == 18)
                    {
                        if (WISField171.getMyValue().Trim().Substring(6, 8) != Tl.ld2sd(WISField172.getMyValue().Trim()))
                        {
                            str = "配偶身份证中出生日期和出生日期不匹配！";
                            return str;
                        }
                    }

                    if (WISField171.getMyValue().Trim().Length == 15)
                    {
                        // For example, six ID characters "800115" pass only when the converted
                        // spouse birth date, minus its first two characters, is also "800115".
                        if (WISField171.getMyValue().Trim().Substring(6, 6) != Tl.ld2sd(WISField172.getMyValue().Trim()).Substring(2, 6))
                        {
                            str = "配偶身份证中出生日期和出生日期不匹配！";
                            return str;
                        }
                    }
                }
            }
            
            // WISFIELD131 may be empty. When it is set, it must not be later than snowdate and, in
            // the next block, not earlier than the birth date WISFIELD112; equal values pass both
            // tests.
            if (WISFIELD131.getMyValue().Trim() != "")//初婚日期
            {
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD131.getMyValue().Trim()))
                    > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        str = "初婚日期不能大于系统日期！";
                        return str;
                    }
                }
            }

            if (WISFIELD112.getMyValue().Trim() != "")//出生日期
            {
                if (WISFIELD131.getMyValue().Trim() != "")//初婚日期
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim()))
                        > Tl.str2integer(Tl.ld2sd(WISFIELD131.getMyValue().Trim())))
                    {
                        str = "出生日期不能大于初婚日期！";
                        return str;
                    }
                }
            }

            //------对农奖的增加-------
            if (WISField1B1.getMyValue().Trim() != "")
            {
                // WISField1B1, and WISField1B2 after it, each get the same pair of checks: not
                // after snowdate, and not before the person's birth date. Either check is skipped
                // when its other operand is empty.
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField1B1.getMyValue().Trim()))
                    > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        str = "纳入农村奖扶日期不能大于系统日期！";
                        return str;
                    }
                }
            }

            if (WISFIELD112.getMyValue().Trim() != "")//出生日期
            {
                if (WISField1B1.getMyValue().Trim() != "")//纳入农村奖扶日期
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim()))
                        > Tl.str2integer(Tl.ld2sd(WISField1B1.getMyValue().Trim())))
                    {
                        str = "出生日期不能大于纳入农村奖扶日期！";
                        return str;
                    }
                }
            }

            //------对计生特扶的增加-------
            if (WISField1B2.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField1B2.getMyValue().Trim()))
                    > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        str = "纳入计生特扶日期不能大于系统日期！";
                        return str;
                    }
                }
            }

            if (WISFIELD112.getMyValue().Trim() != "")//出生日期
            {
                if (WISField1B2.getMyValue().Trim() != "")//纳入计生特扶日期
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim()))
                        > Tl.str2integer(Tl.ld2sd(WISField1B2.getMyValue().Trim())))
                    {
                        str = "出生日期不能大于纳入计生特扶日期！";
                        return str;
                    }
                }
            }


            //   00042已婚 000410未婚 000481离婚 000482丧偶 000490其他
            //婚姻状况为已婚
            if (WISFIELD116.getMyValue().Trim() != "")
            {
                //为已婚时候必须要有初婚日期
                if (WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                {
                    if (WISFIELD131.getMyValue().Trim() == ""
                        && WISField1A1.getMyValue().Trim() == "00012")
                    {
                        // Reached only when the status starts with "00042", WISFIELD131 is empty
                        // and WISField1A1 is "00012". The error fires only if the birth date lies
                        // between 49 and 15 years before now, inclusive. Someone born 30 years ago
                        // falls inside that window and must supply WISFIELD131; someone born 55
                        // years ago does not.
                        DateTime dtime1 = DateTime.Now.AddYears(-15);
                        DateTime dtime2 = DateTime.Now.AddYears(-49);

                        // Unlike the other date checks, this one parses WISFIELD112 directly with
                        // Convert.ToDateTime, which follows the current culture's date format,
                        // instead of going through the Tl conversions.
                        if (Convert.ToDateTime(WISFIELD112.getMyValue().Trim()) <=
                            dtime1 &&
                            Convert.ToDateTime(WISFIELD112.getMyValue().Trim()) >=
                            dtime2)
                        {
                            str = "婚姻状况不为未婚或者其他应有初婚时间，请输入初婚时间！";
                            return str;
                        }
                    }

                }

                //如果婚姻状况为 未婚 或者 其他   就不需要填写配偶相关信息
                if (WISFIELD116.getMyValue().Trim() == "000410"
                    || WISFIELD116.getMyValue().Trim() == "000490")
                {
                    // For codes "000410" and "000490", any one of these ten spouse fields being
                    // filled fails the record. This runs before the broader "not married" check,
                    // so these two codes get this message instead of that one.
                    if (WISFIELD161.getMyValue().Trim() != ""
                    || WISField1F4.getMyValue().Trim() != ""
                    || WISField171.getMyValue().Trim() != ""
                    || WISField172.getMyValue().Trim() != ""
                    || WISField173.getMyValue().Trim() != ""
                    || WISField174.getMyValue().Trim() != ""
                    || WISField175.getMyValue().Trim() != ""
                    || WISFIELD176.getMyValue().Trim() != ""
                    || WISFIELD194.getMyValue().Trim() != ""
                    || WISField165.getMyValue().Trim() != "")
                    {
                        str = "婚姻状况为未婚或者其他不应有配偶信息，请重新选择婚姻状况或删除配偶信息！";
                        return str;
                    }
                }
            }
            
            //如果婚姻状况 是 未婚 或者 其他  就不应该有初婚日期
            if (WISFIELD116.getMyValue().Trim() != "")
            {
                if (WISFIELD116.getMyValue().Trim() == "000410"
                    || WISFIELD116.getMyValue().Trim() == "000490")
                {
                    // Runs after the spouse-field rule, so a record under these codes that has
                    // both spouse data and a first-marriage date reports the spouse message.
                    if (WISFIELD131.getMyValue().Trim() != "")
                    {
                        str = "婚姻状况为未婚或者其他不应有初婚时间，是否错误！";
                        return str;
                    }
                }
            }

            //如果婚姻状况 是 已婚  就应该 填写配偶信息
            if (WISFIELD116.getMyValue().Trim() != "")
            {
                // Matching uses only the first five characters, so any status code beginning with
                // "00042" counts as married, both here and in the negated test below. Married
                // records must have the spouse name WISFIELD161, while the other spouse fields
                // stay optional.
                if (WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                {
                    if (WISFIELD161.getMyValue().Trim() == "")
                    {
                        str = "婚姻状况为已婚应有配偶姓名，请输入配偶姓名或修改婚姻状况！";
                        return str;
                    }
                }

                //如果婚姻状况 不是 已婚  
                if (!WISFIELD116.getMyValue().Trim().Substring(0, 5).Equals("00042"))
                {
                    // Every status not starting with "00042", including "000481" and "000482",
                    // must leave all ten spouse fields empty.
                    if (WISFIELD161.getMyValue().Trim() != ""
                    || WISField1F4.getMyValue().Trim() != ""
                    || WISField171.getMyValue().Trim() != ""
                    || WISField172.getMyValue().Trim() != ""
                    || WISField173.getMyValue().Trim() != ""
                    || WISField174.getMyValue().Trim() != ""
                    || WISField175.getMyValue().Trim() != ""
                    || WISFIELD176.getMyValue().Trim() != ""
                    || WISFIELD194.getMyValue().Trim() != ""
                    || WISField165.getMyValue().Trim() != "")
                    {
                        str = "婚姻状况不为已婚不应有配偶信息，请重新选择婚姻状况或删除配偶信息！";
                        return str;
                    }
                }
            }

            //配偶出生日期必须小于系统日期
            if (WISField172.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    // The spouse birth date WISField172 is checked against snowdate and then
                    // against WISFIELD131, WISField1B1 and WISField1B2 in turn. Each pair is
                    // compared only when both values are filled, and an equal pair passes.
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim()))
                    > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        str = "配偶出生日期不能大于系统日期！";
                        return str;
                    }
                }
            }

            //生日和初婚日期进行判断
            if (WISField172.getMyValue().Trim() != "")
            {
                if (WISFIELD131.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim()))
                        > Tl.str2integer(Tl.ld2sd(WISFIELD131.getMyValue().Trim())))
                    {
                        str = "配偶出生日期不能大于初婚日期！";
                        return str;
                    }
                }
            }

            //对农奖的增加
            if (WISField172.getMyValue().Trim() != "")
            {
                if (WISField1B1.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim()))
                        > Tl.str2integer(Tl.ld2sd(WISField1B1.getMyValue().Trim())))
                    {
                        str = "配偶出生日期不能大于纳入农村奖扶日期！";
                        return str;
                    }
                }
            }
            //对计生特扶的增加
            if (WISField172.getMyValue().Trim() != "")
            {
                if (WISField1B2.getMyValue().Trim() != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim()))
                        > Tl.str2integer(Tl.ld2sd(WISField1B2.getMyValue().Trim())))
                    {
                        str = "配偶出生日期不能大于纳入计生特扶日期！";
                        return str;
                    }
                }
            }


            //------下面应对配偶-----检查婚姻状况为未婚的情况
            if (WISFIELD176.getMyValue().Trim() != "")
            {
                // The spouse status WISFIELD176 is rejected whenever it holds "000410" or
                // "000490", whatever the person's own status is.
                if (WISFIELD176.getMyValue().Trim() == "000410"
                    || WISFIELD176.getMyValue().Trim() == "000490")
                {
                    str = "配偶婚姻状况为未婚或者其他，请修改！";
                    return str;
                }
            }

            //独生子女证
            if (WISField181.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    // WISField181, and WISField1A9 after it, must not be later than snowdate and
                    // must not be earlier than either the person's or the spouse's birth date.
                    if (Tl.str2integer(Tl.ld2sd(WISField181.getMyValue().Trim()))
                    > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        str = "领取独生子女证日期不能大于系统日期！";
                        return str;
                    }
                }
            }

            if (WISFIELD112.getMyValue().Trim() != "")//出生日期
            {
                if (WISField181.getMyValue().Trim() != "")//领取独生子女证日期
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim()))
                        > Tl.str2integer(Tl.ld2sd(WISField181.getMyValue().Trim())))
                    {
                        str = "出生日期不能大于领取独生子女证日期！";
                        return str;
                    }
                }
            }

            if (WISField172.getMyValue().Trim() != "")//配偶出生日期
            {
                if (WISField181.getMyValue().Trim() != "")//领取独生子女证日期
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim()))
                        > Tl.str2integer(Tl.ld2sd(WISField181.getMyValue().Trim())))
                    {
                        str = "配偶出生日期不能大于领取独生子女证日期！";
                        return str;
                    }
                }
            }

            //注销独生子女证
            if (WISField1A9.getMyValue().Trim() != "")
            {
                if (snowdate != "")
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField1A9.getMyValue().Trim()))
                    > Tl.str2integer(Tl.ld2sd(snowdate)))
                    {
                        str = "注销独生子女证日期不能大于系统日期！";
                        return str;
                    }
                }
            }

            if (WISFIELD112.getMyValue().Trim() != "")//出生日期
            {
                if (WISField1A9.getMyValue().Trim() != "")//注销独生子女证日期
                {
                    if (Tl.str2integer(Tl.ld2sd(WISFIELD112.getMyValue().Trim()))
                        > Tl.str2integer(Tl.ld2sd(WISField1A9.getMyValue().Trim())))
                    {
                        str = "出生日期不能大于注销独生子女证日期！";
                        return str;
                    }
                }
            }

            if (WISField172.getMyValue().Trim() != "")//配偶出生日期
            {
                if (WISField1A9.getMyValue().Trim() != "")//注销独生子女证日期
                {
                    if (Tl.str2integer(Tl.ld2sd(WISField172.getMyValue().Trim()))
                        > Tl.str2integer(Tl.ld2sd(WISField1A9.getMyValue().Trim())))
                    {
                        str = "配偶出生日期不能大于注销独生子女证日期！";
                        return str;
                    }
                }
            }

            if (WISField181.getMyValue().Trim() != "")
            {
                // Compared only when both certificate dates are filled; an equal pair passes,
                // since only a strictly greater value fails.
                if (WISField1A9.getMyValue().Trim() != "")
                {
                    //领证时间不能大于注销时间
                    if (Tl.str2integer(Tl.ld2sd(WISField181.getMyValue().Trim()))
                    > Tl.str2integer(Tl.ld2sd(WISField1A9.getMyValue().Trim())))
                    {
                        str = "领取独生子女证日期不能大于注销独生子女证日期！";
                        return str;
                    }
                }
            }
            // Reaching this line means every rule passed, so str is still the empty string.
            return str;

            #endregion
        }
        #endregion
	}
}
