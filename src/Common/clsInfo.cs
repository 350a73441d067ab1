/*
 * Holds two plain field holders nested in clsInfo. UserInfo carries the signed-in user's identity,
 * password, region and organisation IDs, and ShareInfo carries only the region and organisation
 * IDs. Every field starts as an empty string rather than null.
 */
namespace Client.Driver.Common
{
    public class clsInfo
    {
        #region UserInfo
        /// <summary>
        /// DriverAccount reads mUserID and mBranchID from this class for each server call.
        /// </summary>
        public class UserInfo
        {
            public string mSys = "";      // 로그인중인 시스템
            public string mUserID = "";     // 사용자아이디
            public string mUserName = "";     // 사용자이름
            public string mPwd = "";     // 사용자 패스워드
            public string mArea = "";     // 지역
            public string mCity = "";     // 시군구
            public string mHeadID = "";     // 본부
            public string mBranchName = "";     // 지사이름
            public string mBranchID = "";     // 지사ID
            public string mUnionID = "";     // 조합ID
            public string mSelfID = "";     // 자개ID
            public string mCashUI = "";     // 시재UI
            public string mResult = "" ;    // 결과
            public string mCenterId = "";   // 클수ID
            public string mUserGroup = "";  // 사용자그룹
        }
        #endregion
        #region ShareInfo
        /// <summary>
        /// Repeats four of UserInfo's location fields and nothing else.
        /// </summary>
        public class ShareInfo
        {
            public string mArea = "";     // 지역
            public string mCity = "";     // 시군구
            public string mHeadID = "";     // 본부
            public string mBranchID = "";     // 지사ID
        }
        #endregion
    }
}
